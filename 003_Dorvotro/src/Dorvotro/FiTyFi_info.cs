namespace Dorvotro
{
    /// <summary>
    /// What File_type_finder found out about a file: its type (PDF, PS, JPEG, TIFF or NOTFOUND),
    /// content (PAGE, PICTURE or UNKNOWN) and colour space (CMYK, RGB, GRAY, LAB or UNKNOWN).
    /// </summary>
    public class FiTyFi_info
    {
        public string m_file_type;
        public string m_file_subtype;
        public string m_file_colorspace;
    }
}

namespace Dorvotro
{
    public class File_type_finder
    {
        /// <summary>
        /// Finds the type, content and colour space of the file p_path from its contents: libmagic
        /// (the program "file") gives the type, the image header (vips's "vipsheader") the colour
        /// space of a picture. Page descriptions count as CMYK pages. A type the proof engine does
        /// not read gives NOTFOUND. p_flags is not used.
        /// </summary>
        public static void query_one_file_basic( string p_path, int p_flags, FiTyFi_info p_info )
        {
            p_info.m_file_type = "NOTFOUND";
            p_info.m_file_subtype = "UNKNOWN";
            p_info.m_file_colorspace = "UNKNOWN";

            string mime_type;
            string err;
            Xqt_program.execute( "file", "--brief --mime-type \"" + p_path + "\"", null, out mime_type, out err );
            switch( mime_type.Trim() )
            {
                case "application/pdf":
                    p_info.m_file_type = "PDF";
                    break;
                case "application/postscript":
                    p_info.m_file_type = "PS";
                    break;
                case "image/jpeg":
                    p_info.m_file_type = "JPEG";
                    break;
                case "image/tiff":
                    p_info.m_file_type = "TIFF";
                    break;
                default:
                    return;
            }
            if( p_info.m_file_type == "PDF" || p_info.m_file_type == "PS" )
            {
                p_info.m_file_subtype = "PAGE";
                p_info.m_file_colorspace = "CMYK";
                return;
            }

            p_info.m_file_subtype = "PICTURE";
            // vipsheader names the interpretation as "((VipsInterpretation) VIPS_INTERPRETATION_CMYK)".
            string interpretation;
            Xqt_program.execute( "vipsheader", "-f interpretation \"" + p_path + "\"", null, out interpretation, out err );
            int at = interpretation.IndexOf( "INTERPRETATION_" );
            switch( at < 0 ? "" : interpretation.Substring( at + 15 ).TrimEnd( ')', '\r', '\n' ) )
            {
                case "CMYK":
                    p_info.m_file_colorspace = "CMYK";
                    break;
                case "sRGB":
                case "RGB16":
                    p_info.m_file_colorspace = "RGB";
                    break;
                case "B_W":
                case "GREY16":
                    p_info.m_file_colorspace = "GRAY";
                    break;
                case "LAB":
                    p_info.m_file_colorspace = "LAB";
                    break;
            }
        }
    }
}

/*
 * Maps rows of table TDataImage, each holding one required binary image with an integer type tag.
 */
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb {
[Table("TDataImage")]
public class Ctw_DataImage {
	[Key]
	public int m_ID { get; set; }
	[NoDefault]
	public uint m_Type { get; set; }
	[Required]
	[LongBlob]
	public byte[] m_Image { get; set; }
}

} // namespace Dorvotro.ColorTunerWeb

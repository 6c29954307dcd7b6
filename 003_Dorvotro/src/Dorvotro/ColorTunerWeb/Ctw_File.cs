/*
 * Declares three row classes whose attributes map them to the tables TFile, TFilePreview and
 * TFileAttribType. A TFile row records a file by name, with its creation and modification times,
 * size, detection time and deletion mark. TFilePreview rows are keyed by file and page and point
 * back to TFile's ID column, so one file can hold one preview per page. TFileAttribType is a
 * separate list of uniquely named attribute types.
 */
namespace Dorvotro.ColorTunerWeb
{
	using System;

	using Dorvotro.DB_interface;

    // ------------------------------------------------------------------------------
    //
    // table: File
    //
    // This table represents existing files and corresponding last modification info
    // ------------------------------------------------------------------------------

	[Table("TFile")]
	public class Ctw_File
	{
		/// <summary>
		/// Key of TFile; each TFilePreview row points at it through m_FileID.
		/// </summary>
		[Key]
		public uint m_ID { get; set; }

		/// <summary>
		/// Required, at most 255 characters and marked unique, so no two rows may share a name.
		/// </summary>
		[Required, StringLength(255), Index(is_unique = true)]
		public string m_Name { get; set; }

		[NoDefault]
		public DateTime m_CTime { get; set; }

		[NoDefault]
		public DateTime m_MTime { get; set; }

		[NoDefault]
		public UInt64 m_Size { get; set; }

		[NoDefault]
		public DateTime m_ModDetectTime { get; set; }

		public byte m_DeleteCandidate { get; set; }

		/// <summary>
		/// Defaults to an empty string rather than null, and is indexed.
		/// </summary>
		[DefaultValue(""), StringLength(255), Index]
		public string m_ActionsSinceModDetected { get; set; }
	}

    // ------------------------------------------------------------------------------
    //
    // table: FilePreview
    //
    // This table contains previews of files of TFile
    // ------------------------------------------------------------------------------

	[Table("TFilePreview")]
	public class Ctw_FilePreview
	{
		/// <summary>
		/// First part of the composite key with m_Page; constraint C1 points at TFile.ID with both
		/// actions set to k_cascade.
		/// </summary>
		[NoDefault]
		[Key(Order = 1)]
		[ForeignKey("C1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TFile", column = "ID")]
		public uint m_FileID { get; set; }

		/// <summary>
		/// Together with m_FileID this makes one row per file and page, e.g. file 7 may hold pages
		/// 1 and 2 but not page 1 twice.
		/// </summary>
		[Key(Order = 2)]
		public int m_Page { get; set; }

		[NoDefault]
		public DateTime m_PreviewTime { get; set; }

		/// <summary>
		/// Required; rows that give no type get text/plain.
		/// </summary>
		[Required]
		[DefaultValue("text/plain")]
		[StringLength(255)]
		public string m_MimeType { get; set; }

		/// <summary>
		/// Nullable, so a preview may carry no pixel size.
		/// </summary>
		public int? m_PixelX { get; set; }

		public int? m_PixelY { get; set; }

		[Required]
		public byte[] m_Image { get; set; }
	}

    // ------------------------------------------------------------------------------
    //
    // table: TFileAttribType
    //
    // ------------------------------------------------------------------------------

	[Table("TFileAttribType")]
	public class Ctw_FileAttribType
	{
		[Key]
		public int m_ID { get; set; }

		[Required, StringLength(255), Index(is_unique = true)]
		public string m_InternalName { get; set; }

		/// <summary>
		/// The default is the SQL expression CURRENT_TIMESTAMP, given as a string.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
	}
}

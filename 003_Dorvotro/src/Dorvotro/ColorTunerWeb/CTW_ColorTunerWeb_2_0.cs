using System;
using System.Linq;

using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>
	/// A pagination may occur only once per edition, through the unique TEdition_ID index over
	/// edition and pagination.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TPage" )]
	public class Ctw_Page
	{
		[Key]
		public int m_ID { get; set; }
		[NoDefault]
		[Index( "TEdition_ID", 1, is_unique = true )]
		public int m_TEdition_ID { get; set; }
		[Required]
		[StringLength( 255 )]
		[Index( "TEdition_ID", 2, is_unique = true )]
		public string m_Pagination { get; set; }
		//(42822=done: only html done, 40573=folded rip done, 40566=low-resrip done, 41094=high-res rip done, 41095=tiff, 41096=pdf)
		[NoDefault]
		public int m_Format { get; set; }
		public Nullable<int> m_PhysicalPageNumber { get; set; }
		[StringLength( 128 )]
		public string m_Resort { get; set; }
		public Nullable<int> m_BookNumber { get; set; }
		[StringLength( 255 )]
		public string m_Comment { get; set; }
		
		/// <summary>
		/// The preset that generated this page. For elements created by a manual job it doesn't make sense to store the preset. In that cases a default is needed.
		/// 1. preset id is needed for the UCI and to calculate the correct file path.
		/// 2. preset id is needed to stablish the context relationship between pages (pairing)
		/// * For the UCI the url has to be added automatically from the preset id. 
		/// * The source id is not urgently needed at the moment, but it add flavour to the web part and establishes a link for later siter offer placement.
		/// </summary>
		public Nullable<int> m_TDataSource_ID { get; set; }
	}

	[Dorvotro.DB_interface.Table( "TSeparation" )]
	public class Ctw_Separation
	{
		[Key]
		public int m_ID { get; set; }
		[Index("TPage_ID",1,is_unique=true)]
		[NoDefault]
		public int m_TPage_ID { get; set; }
		[Index("TPage_ID",2)]
		[StringLength(255)]
		[Required]
		public string m_PrintColorName { get; set; }
		[StringLength(255)]
		[DefaultValue(null)] 
		public string m_LayoutColorName { get; set; }
		[StringLength(32)]
		public string m_FilmCode { get; set; }
		public Nullable<int> m_Format { get; set; }
		[StringLength(255)]
		public string m_Comment { get; set; }
	}

	// A production is a one time combination of a specific edition and a specific printing system.
	// The configuration of the printing system is done by the ProductionRun.
	[Dorvotro.DB_interface.Table( "TProduction" )]
	public class Ctw_Production
	{
		[Key]
		public int m_ID { get; set; }
		[NoDefault]
		[Index( "TEdition_ID", 1, is_unique = true )]
		public int m_TEdition_ID { get; set; }
		[StringLength( 64 )]
		[Required]
		[Index( "TEdition_ID", 2, is_unique = true )]
		public string m_PressName { get; set; }

		public Nullable<int> m_TDataSource_ID { get; set; }
	}

	[Dorvotro.DB_interface.Table( "TProductionRun" )]
	public class Ctw_ProductionRun
	{
		[Key]
		public int m_ID { get; set; }
		[NoDefault]
		public int m_TProduction_ID { get; set; }
		/// <summary>
		/// Not nullable. Omitting the value on insert relies on the CURRENT_TIMESTAMP default.
		/// </summary>
		[Timestamp]
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_EstimatePresetTime { get; set; }
		//(43921=In preparation, 42298=Waiting for confirmation, 42299=tuning active, 42843=tuning done)
		public Nullable<int> m_Status { get; set; }
	}

	/// <summary>
	/// One plate position within a run. The key runs run, film code, plate number, while the unique
	/// FilmcodeIndex holds the same three columns as film code, plate number, run. That lets
	/// lookups that start from a film code use the index, and both forbid placing the same plate
	/// twice in one run.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TPlateLocation" )]
	public class Ctw_PlateLocation
	{
		[NoDefault]
		[Index( "FilmcodeIndex", 3, is_unique = true )]
		[Key( Order = 1 )]
		public int m_TProductionRun_ID { get; set; }

		[Key( Order = 2 )]
		[Index( "FilmcodeIndex", 1, is_unique = true )]
		[Required]
		[StringLength( 32 )]
		public string m_FilmCode { get; set; }
		[NoDefault]
		[Index( "FilmcodeIndex", 2, is_unique = true )]
		[Key( Order = 3 )]
		public int m_PlateNumber { get; set; }
		[Required]
		[StringLength( 32 )]
		public string m_CylinderName { get; set; }
		//(0=Rubber, 1=Blanket, 16 .. 31 = Reel1, 32 .. 47 = Reel 2...)
		[StringLength( 2 )]
		[Required]
		public string m_CylinderZone { get; set; }
		// Values: 0..27
		[NoDefault]
		public int m_CylinderSector { get; set; }

	}

	/// <summary>
	/// One density reading per ink key (m_InkScrewID) for each version of a film code. A new set of
	/// readings needs a new m_Version, because writing the same film code, version and ink key
	/// again breaks the key.
	/// </summary>
	[Table("TInkDensity")]
	public class Ctw_InkDensity
	{
		[Required]
		[Key(Order=1)]
		[StringLength(32)]
		public string m_FilmCode { get; set; }

		[Key(Order = 2)]
		[NoDefault]
		public int m_Version { get; set; }

		[Key(Order = 3)]
		[NoDefault]
		public int m_InkScrewID { get; set; }
		[NoDefault]
		public int m_DensityValue { get; set; }
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_Timestamp { get; set; }
	}

	/// <summary>
	/// The unique FilmCode index allows each plate number only once per film code.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TPlate" )]
	public class Ctw_Plate
	{
		[Key]
		public int m_ID { get; set; }

		[Index("FilmCode",1,is_unique=true )]
		[Required]
		[StringLength(32)] 
		public string m_FilmCode { get; set; }

		[Index("FilmCode",2,is_unique = true)]
		[NoDefault]
		public int m_PlateNumber { get; set; }

		public Nullable<int> m_Format { get; set; }
	}

	/// <summary>
	/// Versioned status log for a page. Several rows may share one page and version, and the
	/// auto-increment m_Log keeps them apart, so history is appended rather than overwritten.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TPageData" )]
	public class Ctw_PageData
	{
		[NoDefault]
		[Key( Order = 1 )]
		public int m_TPage_ID { get; set; }
		[NoDefault]
		[Key( Order = 2 )]
		public int m_Version { get; set; }
		[Key( Order = 3, AutoIncrement = true )]
		public int m_Log { get; set; }
		//(43918=tuned, 43919:revoked, 43920:approved, 43921=preset, 41916=soft(mail, fax, cd) , 40812=in preparation, 40813=ready, 40814=existing, 40815=sent, 40816=missing, 40817=corrupt, 40818=in-use, 41370=in conversion, 43453=waiting for confirmation)
		[NoDefault]
		public int m_Status { get; set; }
		[StringLength( 255 )]
		public string m_Message { get; set; }
		public Nullable<int> m_TDataInfo_ID { get; set; }
		public Nullable<int> m_TDataImage_ID { get; set; }
		public Nullable<int> m_PairingMaster_ID { get; set; }
		/// <summary>
		/// Filled from CURRENT_TIMESTAMP when not given, which records when the log row was
		/// written.
		/// </summary>
		[DefaultValue( "CURRENT_TIMESTAMP" )]
		public DateTime m_Timestamp { get; set; }
		public Nullable<int> m_TDataSource_ID { get; set; }
	}

	/// <summary>
	/// Same log layout as TPageData, keyed by separation. Its status list adds a "generated" code.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TSeparationData" )]
	public class Ctw_SeparationData
	{
		[NoDefault]
		[Key( Order = 1 )]
		public int m_TSeparation_ID { get; set; }
		[Key( Order = 2 )]
		[NoDefault]
		public int m_Version { get; set; }
		[Key( Order = 3, AutoIncrement = true )]
		public int m_Log { get; set; }
		//(43918=tuned, 43919:revoked, 43920:approved, 43921=preset, 47322=generated, 40812=in preparation, 40813=ready, 40814=existing, 40815=sent, 40816=missing, 40817=corrupt, 40818=in-use, 41370=in conversion, 43453=waiting for confirmation)
		[NoDefault]
		public int m_Status { get; set; }
		[StringLength( 255 )]
		public string m_Message { get; set; }
		public Nullable<int> m_TDataInfo_ID { get; set; }
		public Nullable<int> m_TDataImage_ID { get; set; }
		public Nullable<int> m_PairingMaster_ID { get; set; }
		[DefaultValue( "CURRENT_TIMESTAMP" )]
		public DateTime m_Timestamp { get; set; }
		public Nullable<int> m_TDataSource_ID { get; set; }
	}

	/// <summary>
	/// Same log layout as TPageData, keyed by plate. Its status list adds "generated" and
	/// "abandoned" codes.
	/// </summary>
	[Dorvotro.DB_interface.Table( "TPlateData" )]
	public class Ctw_PlateData
	{
		[NoDefault]
		[Key( Order = 1 )]
		public int m_TPlate_ID { get; set; }
		[NoDefault]
		[Key( Order = 2 )]
		public int m_Version { get; set; }
		[Key( Order = 3, AutoIncrement = true )]
		public int m_Log { get; set; }
		//(43918=tuned, 43919:revoked, 43920:approved, 43921=preset, 47330=generated, 40812=in preparation, 40813=ready, 40814=existing, 40815=sent, 40816=missing, 40817=corrupt, 40818=in-use, 41370=in conversion, 43453=waiting for confirmation, 47323=abandoned)
		[NoDefault]
		public int m_Status { get; set; }
		[StringLength( 255 )]
		public string m_Message { get; set; }
		public Nullable<int> m_TDataInfo_ID { get; set; }
		public Nullable<int> m_TDataImage_ID { get; set; }
		public Nullable<int> m_PairingMaster_ID { get; set; }
		[DefaultValue( "CURRENT_TIMESTAMP" )]
		public DateTime m_Timestamp { get; set; }
		public Nullable<int> m_TDataSource_ID { get; set; }
	}

	[Dorvotro.DB_interface.Table( "TDataInfo" )]
	public class Ctw_DataInfo
	{
		// (test id of older tables (is currently used)) shall we use a common data-id in the future -> not recommended
		[Key]
		public int m_ID { get; set; }
		[Required]
		[MediumText]
		[NoDefault]
		public string m_Info { get; set; }
	}
}

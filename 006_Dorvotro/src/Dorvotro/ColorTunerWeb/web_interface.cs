using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
/// <summary>
	///   Column PrintColorName : a text name for a color which is to be printed on the print run (i.e. "Cyan").
	///   Column LayoutColorName : a text name for a color in the original layout color library file, and/or the pairing.
	///   Column FilmCode : the production film code on which this separation will be found.
	///   Column Format : if not empty, this overrides the Format field of the page in case of a mismatch.
	///   Column Comment : human generated note.
	/// </summary>
	[Table("TSeparation")]
	public class Ctw_Separation
	{
		private int m_i_ID;
		private int m_i_TPage_ID;
		private string m_sPrintColorName;
		private string m_sLayoutColorName;
		private string m_s_FilmCode;
		private int? m_iFormat;
		private string m_s_Comment;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		[NoDefault]
		[Index("TPage_ID", 1, is_unique = true)]
		public int m_TPage_ID
		{
			get { return m_i_TPage_ID; }
			set { m_i_TPage_ID = value; }
		}

		/// <summary>
		/// The print colour name is required, so a separation cannot be stored without one.
		/// </summary>
		[StringLength(255)]
		[Index("TPage_ID", 2)]
		[Required]
		public string m_PrintColorName
		{
			get { return this.m_sPrintColorName; }
			set { this.m_sPrintColorName = value; }
		}

		[StringLength(255)]
		[DefaultValue(null)]
		public string m_LayoutColorName
		{
			get { return this.m_sLayoutColorName; }
			set { this.m_sLayoutColorName = value; }
		}

		/// <summary>
		/// Film codes are limited to 32 characters here and in the plate, plate location and ink
		/// density tables, so a code must fit that width to be used across all of them.
		/// </summary>
		[StringLength(32)]
		public string m_FilmCode
		{
			get { return this.m_s_FilmCode; }
			set { this.m_s_FilmCode = value; }
		}

		/// <summary>
		/// Null means there is no override, and the page's own Format applies.
		/// </summary>
		public int? m_Format
		{
			get { return this.m_iFormat; }
			set { this.m_iFormat = value; }
		}

		[StringLength(255)]
		public string m_Comment
		{
			get { return this.m_s_Comment; }
			set { this.m_s_Comment = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column PressName : name of the press for which colors are to be printed.
	///   Column TDataSource_ID : which setup is the latest for this production.
	/// </summary>
	[Table("TProduction")]
	public class Ctw_Production
	{
		private int m_i_ID;
		private int m_i_TEdition_ID;
		private string m_s_PressName;
		private int? m_iTDataSource_ID;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		/// <summary>
		/// Edition and press name together form a unique index, so there can be only one production
		/// per edition and press. A second row for the same pair is rejected.
		/// </summary>
		[NoDefault]
		[Index("TEdition_ID", 1, is_unique = true)]
		public int m_TEdition_ID
		{
			get { return m_i_TEdition_ID; }
			set { m_i_TEdition_ID = value; }
		}

		[StringLength(64)]
		[Index("TEdition_ID", 2, is_unique = true)]
		[Required]
		public string m_PressName
		{
			get { return this.m_s_PressName; }
			set { this.m_s_PressName = value; }
		}

		/// <summary>
		/// Null means no setup has been recorded yet as the latest for this production.
		/// </summary>
		public int? m_TDataSource_ID
		{
			get { return this.m_iTDataSource_ID; }
			set { this.m_iTDataSource_ID = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column EstimatePresetTime : estimated time for the preset job, used to search for the correct ProductionRun.
	///   Column Status : <br/>
	///   0x00	prealloc - production run filmcodes and predicted colors not yet available<br/>
	///   0x01	prealloc - waiting for input data<br/>
	///   0x2X	prealloc - press or bill abort - more immediate in importance than http or image abort<br/>
	///   0x3X	prealloc - http or image abort<br/>
	///   0x5X	prealloc - preset in progress - overwriteable if necessary<br/>
	///   0x6X	active - production run data retrieved<br/>
	///   0x8X	active - detection complete<br/>
	///   0x9X	active - calculation complete<br/>
	///   0xAX	fatal - other error<br/>
	///   0xBX	fatal - data corrupt<br/>
	///   0xCX	fatal - data abort - deals in Dri files (air)<br/>
	///   0xDX	fatal - setup abort - deals in setup files received in preset state, thus a preset abort (5) may be deemed appropriate<br/>
	///   0xEX	information - Backup complete<br/>
	///   0xFX	information - production run finished
	///   <para>
	///   Lookup table reference:<br/>
	///   TProductionRunStatus: 0="Monitor", 1="Waiting for input data", 2="http abort",
	///   3="image abort", 5="Preset in progress", 6="Data retrieved", 8="detection complete",
	///   9="calculation complete", 10="other error", 11="data corrupt", 12="data abort",
	///   13="setup abort", 14="Backup complete", 15="Colortuner Stopped"
	///   </para>
	/// </summary>
	[Table("TProductionRun")]
	public class Ctw_ProductionRun
	{
		private int m_i_ID;
		private int m_i_TProduction_ID;
		private System.DateTime m_dtEstimatePresetTime;
		private int? m_iStatus;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		[NoDefault]
		public int m_TProduction_ID
		{
			get { return m_i_TProduction_ID; }
			set { m_i_TProduction_ID = value; }
		}

		/// <summary>
		/// This value is used to search for the matching run, so it should hold the estimated
		/// preset time. When none is given, the column defaults to the current timestamp.
		/// </summary>
		[Timestamp()]
		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_EstimatePresetTime
		{
			get { return this.m_dtEstimatePresetTime; }
			set { this.m_dtEstimatePresetTime = value; }
		}

		/// <summary>
		/// The high nibble picks the category listed in the summary and the low nibble adds detail
		/// within it. For example, 0x60 and 0x63 both mean production run data retrieved. Null
		/// means no status has been set.
		/// </summary>
		public int? m_Status
		{
			get { return this.m_iStatus; }
			set { this.m_iStatus = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column FilmCode : a string created by the pressroom, typically "day-shift-tower-plate" or "day-shift-tower-unit-plate"
	///   Column PlateNumber : plate "page" number within run, typically having an assigned value, i.e. 1 to 12.
	///   Column CylinderName : text name for the printing unit. i.e. "TK1 1" or "TP2 4"
	///   Column CylinderZone : two character code defining the reel path, "TK" or "TP"
	///   Column CylinderSector : typically 1-8 on a 750mm 8-wide press (Nominally, "half" 5-8, "quarter" 6-8)
	/// </summary>
	[Table("TPlateLocation")]
	public class Ctw_PlateLocation
	{
		private int m_i_TProductionRun_ID;
		private string m_s_FilmCode;
		private int m_i_PlateNumber;
		private string m_s_CylinderName;
		private string m_s_CylinderZone;
		private int m_i_CylinderSector;

		#region Properties

		/// <summary>
		/// The key is run, film code and plate number, so a film code and plate may appear once per
		/// run. FilmcodeIndex orders the same columns with film code first, then plate number, then
		/// run, which suits lookups that start from the film code.
		/// </summary>
		[Key(Order = 1)]
		[NoDefault]
		[Index("FilmcodeIndex", 3, is_unique = true)]
		public int m_TProductionRun_ID
		{
			get { return m_i_TProductionRun_ID; }
			set { m_i_TProductionRun_ID = value; }
		}

		[StringLength(32)]
		[Index("FilmcodeIndex", 1, is_unique = true)]
		[Key(Order = 2)]
		[Required]
		public string m_FilmCode
		{
			get { return m_s_FilmCode; }
			set { m_s_FilmCode = value; }
		}

		[NoDefault]
		[Key(Order = 3)]
		[Index("FilmcodeIndex", 2, is_unique = true)]
		public int m_PlateNumber
		{
			get { return m_i_PlateNumber; }
			set { m_i_PlateNumber = value; }
		}

		[StringLength(32)]
		[Required]
		public string m_CylinderName
		{
			get { return m_s_CylinderName; }
			set { m_s_CylinderName = value; }
		}

		/// <summary>
		/// The length of 2 matches the two-character zone codes such as "TK" and "TP". A longer
		/// code will not fit.
		/// </summary>
		[StringLength(2)]
		[Required]
		public string m_CylinderZone
		{
			get { return m_s_CylinderZone; }
			set { m_s_CylinderZone = value; }
		}

		/// <summary>
		/// There is no default, so the sector must always be set. A typical value is 1 to 8 on an
		/// 8-wide press.
		/// </summary>
		[NoDefault]
		public int m_CylinderSector
		{
			get { return m_i_CylinderSector; }
			set { m_i_CylinderSector = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column FilmCode : a string created by the pressroom, typically "day-shift-tower-plate" or "day-shift-tower-unit-plate"
	///   Column Version : version ID of ink density data as received from the Prinect database
	///   Column InkScrewID : tower segment number for the correspoding ink density value
	///   Column DensityValue : the density of the ink at the designated screw number
	///   Column Timestamp : time this ink density value was calculated
	/// </summary>
	[Table("TInkDensity")]
	public class Ctw_InkDensity
	{
		private string m_s_FilmCode;
		private int m_i_Version;
		private int m_i_InkScrewID;
		private int m_i_DensityValue;
		private System.DateTime m_dtTimestamp;

		#region Properties

		/// <summary>
		/// The key is film code, version and ink screw, so each version holds at most one density
		/// per screw. A newer reading for the same film code is stored under a new version rather
		/// than overwriting the older rows.
		/// </summary>
		[Key(Order = 1)]
		[Required]
		[StringLength(32)]
		public string m_FilmCode
		{
			get { return this.m_s_FilmCode; }
			set { this.m_s_FilmCode = value; }
		}

		[Key(Order = 2)]
		[NoDefault]
		public int m_Version
		{
			get { return m_i_Version; }
			set { m_i_Version = value; }
		}

		[Key(Order = 3)]
		[NoDefault]
		public int m_InkScrewID
		{
			get { return m_i_InkScrewID; }
			set { m_i_InkScrewID = value; }
		}

		/// <summary>
		/// This is an integer density with no default, so every insert must supply it.
		/// </summary>
		[NoDefault]
		public int m_DensityValue
		{
			get { return this.m_i_DensityValue; }
			set { this.m_i_DensityValue = value; }
		}

		/// <summary>
		/// When no time is given, the column defaults to the time the row is written.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_Timestamp
		{
			get { return this.m_dtTimestamp; }
			set { this.m_dtTimestamp = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column FilmCode : a string created by the pressroom, typically "day-shift-tower-plate" or "day-shift-tower-unit-plate"
	///   Column PlateNumber : plate "page" number within run, typically having an assigned value, i.e. 1 to n.
	///   Column Format : if not empty record of plate format width dimension for checking against requested format
	/// </summary>
	[Table("TPlate")]
	public class Ctw_Plate
	{
		private int m_i_ID;
		private string m_s_FilmCode;
		private int m_i_PlateNumber;
		private int? m_iFormat;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		/// <summary>
		/// Film code and plate number form a unique index, so each plate number appears once per
		/// film code.
		/// </summary>
		[StringLength(32)]
		[Index("FilmCode", 1, is_unique = true)]
		[Required]
		public string m_FilmCode
		{
			get { return m_s_FilmCode; }
			set { m_s_FilmCode = value; }
		}

		[NoDefault]
		[Index("FilmCode", 2, is_unique = true)]
		public int m_PlateNumber
		{
			get { return m_i_PlateNumber; }
			set { m_i_PlateNumber = value; }
		}

		/// <summary>
		/// Null means no plate width was recorded, so there is nothing to check the requested
		/// format against.
		/// </summary>
		public int? m_Format
		{
			get { return this.m_iFormat; }
			set { this.m_iFormat = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column Status : <br/>
	///   0x00	okay<br/>
	///   0x01	inherited page setting had no color references<br/>
	///   0x02	layout color library color record not found<br/>
	///   0x03	inherited page setting had references to colors not in the current library<br/>
	///   0x04	inherited Blend had references to colors not in the current library<br/>
	///   0x05	some pages in the inherited page setting were not there
	///   <para>
	///   Lookup table reference:<br/>
	///   TPageDataStatus: 0="Okay", 1="inherited page setting empty", 2="layout color library color record not found",
	///   3="inherited page setting had invalid color reference", 4="inherited Blend had invalid color reference"
	///   </para>
	///   Column Message : log message entry.
	/// </summary>
	[Table("TPageData")]
	public class Ctw_PageData
	{
		private int m_i_TPage_ID;
		private int m_i_Version;
		private int m_i_Log;
		private int m_i_Status;
		private string m_s_Message;
		private int? m_iTDataInfo_ID;
		private int? m_iTDataImage_ID;
		private int? m_iPairingMaster_ID;
		private System.DateTime m_dtTimestamp;
		private int? m_iTDataSource_ID;

		#region Properties

		/// <summary>
		/// The key is composite, in the order TPage_ID, Version, Log. A new status for a page is
		/// written as a new row under a new or existing version, so older entries are kept.
		/// </summary>
		[NoDefault]
		[Key(Order = 1)]
		public int m_TPage_ID
		{
			get { return m_i_TPage_ID; }
			set { m_i_TPage_ID = value; }
		}

		[NoDefault]
		[Key(Order = 2)]
		public int m_Version
		{
			get { return m_i_Version; }
			set { m_i_Version = value; }
		}

		/// <summary>
		/// Log is the third part of the key and is generated by the database, so one page and
		/// version can hold many log rows. The caller sets TPage_ID and Version, and each insert
		/// appends a new entry instead of replacing the last one.
		/// </summary>
		[Key(Order = 3, AutoIncrement = true)]
		public int m_Log
		{
			get { return m_i_Log; }
			set { m_i_Log = value; }
		}

		[NoDefault]
		public int m_Status
		{
			get { return m_i_Status; }
			set { m_i_Status = value; }
		}

		[StringLength(255)]
		public string m_Message
		{
			get { return m_s_Message; }
			set { m_s_Message = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached text.
		/// </summary>
		public int? m_TDataInfo_ID
		{
			get { return this.m_iTDataInfo_ID; }
			set { this.m_iTDataInfo_ID = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached image.
		/// </summary>
		public int? m_TDataImage_ID
		{
			get { return this.m_iTDataImage_ID; }
			set { this.m_iTDataImage_ID = value; }
		}

		public int? m_PairingMaster_ID
		{
			get { return this.m_iPairingMaster_ID; }
			set { this.m_iPairingMaster_ID = value; }
		}

		/// <summary>
		/// When no time is given, the column defaults to the time the row is written.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_Timestamp
		{
			get { return this.m_dtTimestamp; }
			set { this.m_dtTimestamp = value; }
		}

		/// <summary>
		/// Null means no setup is linked to this log entry.
		/// </summary>
		public int? m_TDataSource_ID
		{
			get { return this.m_iTDataSource_ID; }
			set { this.m_iTDataSource_ID = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column Status : <br/>
	///   0x00	okay<br/>
	///   0x01	inherited page setting had no color references<br/>
	///   0x02	layout color library color record not found<br/>
	///   0x03	inherited page setting had references to colors not in the current library<br/>
	///   0x04	inherited Blend had references to colors not in the current library<br/>
	///   0x05	some pages in the inherited page setting were not there
	///   <para>
	///   Lookup table reference:<br/>
	///   TPageDataStatus: 0="Okay", 1="inherited page setting empty", 2="layout color library color record not found",
	///   3="inherited page setting had invalid color reference", 4="inherited Blend had invalid color reference"
	///   </para>
	///   Column Message : log message entry.
	/// </summary>
	[Table("TSeparationData")]
	public class Ctw_SeparationData
	{
		private int m_i_TSeparation_ID;
		private int m_i_Version;
		private int m_i_Log;
		private int m_i_Status;
		private string m_s_Message;
		private int? m_iTDataInfo_ID;
		private int? m_iTDataImage_ID;
		private int? m_iPairingMaster_ID;
		private System.DateTime m_dtTimestamp;
		private int? m_iTDataSource_ID;

		#region Properties

		[NoDefault]
		[Key(Order = 1)]
		public int m_TSeparation_ID
		{
			get { return m_i_TSeparation_ID; }
			set { m_i_TSeparation_ID = value; }
		}

		[NoDefault]
		[Key(Order = 2)]
		public int m_Version
		{
			get { return m_i_Version; }
			set { m_i_Version = value; }
		}

		/// <summary>
		/// The separation log follows the same rule as the page log. TSeparation_ID and Version
		/// come from the caller, and Log numbers the entries within that pair.
		/// </summary>
		[Key(Order = 3, AutoIncrement = true)]
		public int m_Log
		{
			get { return m_i_Log; }
			set { m_i_Log = value; }
		}

		[NoDefault]
		public int m_Status
		{
			get { return m_i_Status; }
			set { m_i_Status = value; }
		}

		[StringLength(255)]
		public string m_Message
		{
			get { return m_s_Message; }
			set { m_s_Message = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached text.
		/// </summary>
		public int? m_TDataInfo_ID
		{
			get { return this.m_iTDataInfo_ID; }
			set { this.m_iTDataInfo_ID = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached image.
		/// </summary>
		public int? m_TDataImage_ID
		{
			get { return this.m_iTDataImage_ID; }
			set { this.m_iTDataImage_ID = value; }
		}

		public int? m_PairingMaster_ID
		{
			get { return this.m_iPairingMaster_ID; }
			set { this.m_iPairingMaster_ID = value; }
		}

		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_Timestamp
		{
			get { return this.m_dtTimestamp; }
			set { this.m_dtTimestamp = value; }
		}

		public int? m_TDataSource_ID
		{
			get { return this.m_iTDataSource_ID; }
			set { this.m_iTDataSource_ID = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column Status : <br/>
	///   0x00	okay<br/>
	///   0x01	inherited page setting had no color references<br/>
	///   0x02	layout color library color record not found<br/>
	///   0x03	inherited page setting had references to colors not in the current library<br/>
	///   0x04	inherited Blend had references to colors not in the current library<br/>
	///   0x05	some pages in the inherited page setting were not there
	///   <para>
	///   Lookup table reference:<br/>
	///   TPageDataStatus: 0="Okay", 1="inherited page setting empty", 2="layout color library color record not found",
	///   3="inherited page setting had invalid color reference", 4="inherited Blend had invalid color reference"
	///   </para>
	///   Column Message : log message entry.
	/// </summary>
	[Table("TPlateData")]
	public class Ctw_PlateData
	{
		private int m_i_TPlate_ID;
		private int m_i_Version;
		private int m_i_Log;
		private int m_i_Status;
		private string m_s_Message;
		private int? m_iTDataInfo_ID;
		private int? m_iTDataImage_ID;
		private int? m_iPairingMaster_ID;
		private System.DateTime m_dtTimestamp;
		private int? m_iTDataSource_ID;

		#region Properties

		[NoDefault]
		[Key(Order = 1)]
		public int m_TPlate_ID
		{
			get { return m_i_TPlate_ID; }
			set { m_i_TPlate_ID = value; }
		}

		[NoDefault]
		[Key(Order = 2)]
		public int m_Version
		{
			get { return m_i_Version; }
			set { m_i_Version = value; }
		}

		/// <summary>
		/// The plate log follows the same rule as the page log. TPlate_ID and Version come from the
		/// caller, and Log numbers the entries within that pair.
		/// </summary>
		[Key(Order = 3, AutoIncrement = true)]
		public int m_Log
		{
			get { return m_i_Log; }
			set { m_i_Log = value; }
		}

		[NoDefault]
		public int m_Status
		{
			get { return m_i_Status; }
			set { m_i_Status = value; }
		}

		[StringLength(255)]
		public string m_Message
		{
			get { return m_s_Message; }
			set { m_s_Message = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached text.
		/// </summary>
		public int? m_TDataInfo_ID
		{
			get { return this.m_iTDataInfo_ID; }
			set { this.m_iTDataInfo_ID = value; }
		}

		/// <summary>
		/// Null means this log entry has no attached image.
		/// </summary>
		public int? m_TDataImage_ID
		{
			get { return this.m_iTDataImage_ID; }
			set { this.m_iTDataImage_ID = value; }
		}

		public int? m_PairingMaster_ID
		{
			get { return this.m_iPairingMaster_ID; }
			set { this.m_iPairingMaster_ID = value; }
		}

		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_Timestamp
		{
			get { return this.m_dtTimestamp; }
			set { this.m_dtTimestamp = value; }
		}

		public int? m_TDataSource_ID
		{
			get { return this.m_iTDataSource_ID; }
			set { this.m_iTDataSource_ID = value; }
		}

		#endregion
	}

	[Table("TDataInfo")]
	public class Ctw_DataInfo
	{
		private int m_i_ID;
		private string m_s_Info;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		/// <summary>
		/// The text is required and has no default, so every insert must carry it. Log rows can
		/// point to the same entry by ID.
		/// </summary>
		[NoDefault]
		[MediumText()]
		[Required]
		public string m_Info
		{
			get { return m_s_Info; }
			set { m_s_Info = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column Type : 0=PNG, 1=JPG, 2=BMP, 3=GIF, 4=PDF
	/// </summary>
	[Table("TDataImage")]
	public class Ctw_DataImage
	{
		private int m_i_ID;
		private uint m_u_Type;
		private byte[] m_aImage;

		#region Properties

		[Key]
		public int m_ID
		{
			get { return m_i_ID; }
			set { m_i_ID = value; }
		}

		/// <summary>
		/// The codes are 0 to 4 as listed in the summary. No other values are given a meaning here.
		/// </summary>
		[NoDefault]
		public uint m_Type
		{
			get { return m_u_Type; }
			set { m_u_Type = value; }
		}

		/// <summary>
		/// The image bytes are required, so a row cannot be stored without content.
		/// </summary>
		[LongBlob()]
		[Required]
		public byte[] m_Image
		{
			get { return m_aImage; }
			set { m_aImage = value; }
		}

		#endregion
	}

	/// <summary>
	///   Column Text : UTF-8 encoded text for the console message, prefixed with the time stamp.
	/// </summary>
	[Table("TAtom")]
	public class Ctw_Atom
	{
		private ushort m_us_ID;
		private string m_s_Text;
		private System.DateTime m_dtTimeRecentlyUsed;

		#region Properties

		/// <summary>
		/// The key is a ushort, so IDs run from 0 to 65535 and the table can hold at most 65536
		/// entries.
		/// </summary>
		[Key]
		public ushort m_ID
		{
			get { return m_us_ID; }
			set { m_us_ID = value; }
		}

		/// <summary>
		/// The unique index means identical text is stored only once. Other rows share it by
		/// referring to its ID.
		/// </summary>
		[Binary()]
		[StringLength(255)]
		[Index(is_unique = true)]
		[Required]
		public string m_Text
		{
			get { return m_s_Text; }
			set { m_s_Text = value; }
		}

		/// <summary>
		/// When no time is given, the column defaults to the time the row is written.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public System.DateTime m_TimeRecentlyUsed
		{
			get { return this.m_dtTimeRecentlyUsed; }
			set { this.m_dtTimeRecentlyUsed = value; }
		}

		#endregion
	}

}

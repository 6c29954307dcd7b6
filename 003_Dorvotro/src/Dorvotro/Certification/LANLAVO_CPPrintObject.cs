using System;
using Dorvotro.DB_interface;

namespace Dorvotro.Certification {
	/// <summary>
	/// Persistent CommonPrint object stored in the database.
	/// </summary>
	[Table("TCPPrintObject")]
	public class LANLAVO_CPPrintObject {

		// MARK: - Class id
		private int id;
		/// <summary>
		/// Primary key of the row. Every other property in this class is a plain field-backed
		/// accessor with no checks, so range and consistency rules below are kept only by the
		/// attributes and by the code that fills the object.
		/// </summary>
		[Key]
		public int m_ID {
			get { return id; }
			set { id = value; }
		}

		// MARK: - Visible properties

		// Name of this print object

		private string name;
		/// <summary>
		/// First column of the index "Name", and the only entry in that index that carries the
		/// unique flag. The index goes on to list the proof supplier, history and global flag at
		/// positions 2 to 4, so reordering or renumbering any of them changes the index key.
		/// </summary>
		[Required]
		[Index("Name", 1, is_unique = true)]
		[StringLength(120)]
		public string m_Name {
			get { return name; }
			set { name = value; }
		}

		// Name of the Proof Supplier associated with this print object

		private string proofSupplierName;
		/// <summary>
		/// Second column of the index "Name". It is required and limited to 80 characters, which is
		/// shorter than the 120 allowed for the name itself.
		/// </summary>
		[Index("Name", 2)]
		[StringLength(80)]
		[Required]
		public string m_ProofSupplierName {
			get { return proofSupplierName; }
			set { proofSupplierName = value; }
		}

		// Index in a print profile history

		private int history;
		/// <summary>
		/// Shared by two indexes: position 3 of "Name" and position 2 of "RealmID". Renaming or
		/// removing it changes both indexes. It is marked NoDefault, so the writer must always
		/// supply a history index.
		/// </summary>
		[Index("Name", 3)]
		[Index("RealmID", 2)]
		[NoDefault]
		public int m_History {
			get { return history; }
			set { history = value; }
		}

		// Denote whether this object belongs the apllication/globally or to a particular bundle realm

		private bool isGlobal;
		/// <summary>
		/// Fourth and last column of the index "Name". It defaults to true and is stored in enum
		/// form through BoolIsEnum rather than as a plain boolean column.
		/// </summary>
		[Index("Name", 4)]
		[DefaultValue(true)]
		[BoolIsEnum]
		public bool m_IsGlobal {
			get { return isGlobal; }
			set { isGlobal = value; }
		}

		// MARK: - ForeignKeys

		// ID to a grouping with identical name
		private Nullable<int> realmID;
		/// <summary>
		/// First column of the index "RealmID", which carries the unique flag; history follows at
		/// position 2. The value may be null, so a print object need not belong to a realm. The
		/// foreign key passes the cascade constant for both of its constraint arguments, and it
		/// points to the ID column of TCPPrintObjectRealm.
		/// </summary>
		[Index("RealmID", 1, is_unique = true)]
		[ForeignKey("TCPPrintObjectRealm1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TCPPrintObjectRealm", column = "ID")]
		public Nullable<int> m_RealmID {
			get { return realmID; }
			set { realmID = value; }
		}

		// MARK: - Hidden properties

		// DB Modification Time
		private DateTime modificationTime;
		/// <summary>
		/// The default is the SQL expression CURRENT_TIMESTAMP, written as a string. Unlike the
		/// creation time below, this column is not marked as a Timestamp.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModificationTime {
			get { return modificationTime; }
			set { modificationTime = value; }
		}

		// DB Creation Time
		private DateTime createTime;
		/// <summary>
		/// Marked Timestamp. This differs from the modification time above, which gets
		/// CURRENT_TIMESTAMP only as a default.
		/// </summary>
		[Timestamp]
		public DateTime m_CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		// Reference Color Content identification
		private string refValueIdent;
		/// <summary>
		/// Reference and target color content are each described by three values: an identifier
		/// (required, up to 255 characters), a timestamp and a file size. The timestamp and file
		/// size are both NoDefault.
		/// </summary>
		[StringLength(255)]
		[Required]
		public string m_RefValueIdent {
			get { return refValueIdent; }
			set { refValueIdent = value; }
		}

		// Color Content Timestamp
		private DateTime refValueTimestamp;
		[NoDefault]
		public DateTime m_RefValueTimestamp {
			get { return refValueTimestamp; }
			set { refValueTimestamp = value; }
		}

		// Color Content File Size
		private uint refValueFileSize;
		/// <summary>
		/// Stored as uint, so the recorded size is non-negative and tops out at 4,294,967,295
		/// bytes.
		/// </summary>
		[NoDefault]
		public uint m_RefValueFileSize {
			get { return refValueFileSize; }
			set { refValueFileSize = value; }
		}

		// Target Color Content identification
		private string targetValueIdent;
		/// <summary>
		/// Mirrors the reference fields above for the target color content.
		/// </summary>
		[StringLength(255)]
		[Required]
		public string m_TargetValueIdent {
			get { return targetValueIdent; }
			set { targetValueIdent = value; }
		}

		// Color Content Timestamp
		private DateTime targetValueTimestamp;
		[NoDefault]
		public DateTime m_TargetValueTimestamp {
			get { return targetValueTimestamp; }
			set { targetValueTimestamp = value; }
		}

		// Color Content File Size
		private uint targetValueFileSize;
		/// <summary>
		/// Stored as uint, with the same 4,294,967,295 byte ceiling as the reference file size.
		/// </summary>
		[NoDefault]
		public uint m_TargetValueFileSize {
			get { return targetValueFileSize; }
			set { targetValueFileSize = value; }
		}

		// Number of patches per line
		private int patchFieldsPerLine;
		public int m_PatchFieldsPerLine {
			get { return patchFieldsPerLine; }
			set { patchFieldsPerLine = value; }
		}

		// Number of channels
		private int numChannels;
		/// <summary>
		/// Defaults to 4, although this class always carries eight ink name and eight ink
		/// substitution columns. Nothing in this class ties the number of channels to the number of
		/// ink columns.
		/// </summary>
		[DefaultValue("4")]
		public int m_NumChannels {
			get { return numChannels; }
			set { numChannels = value; }
		}

		// Tolerance XML data
		private string xmlToleranceData;
		/// <summary>
		/// Marked Text, so it has no StringLength cap, unlike the 255-character string columns.
		/// </summary>
		[Text]
		public string m_XmlToleranceData {
			get { return xmlToleranceData; }
			set { xmlToleranceData = value; }
		}

		// Delta E which will be used in the calculation
		private Db_certification_delta_e_type deltaEType;
		public Db_certification_delta_e_type m_DeltaEType {
			get { return deltaEType; }
			set { deltaEType = value; }
		}

        #region Tolerance settings ------------------------------------------------------------------
        // Default 3
        private Nullable<float> tolerancePaperSimul;
		/// <summary>
		/// Each tolerance below comes as a pair: a limit and a Warn level. All of them are nullable
		/// floats, and their defaults are given as strings such as "1.5". For several pairs the two
		/// defaults are equal (paper, primaries, hue, gray hue and chroma, outer gamut). For gray,
		/// skin and spot, the Warn default is one unit higher (5/6 and 3/4).
		/// </summary>
		[DefaultValue("3")]
        public Nullable<float> m_TolerancePaperSimul {
            get { return tolerancePaperSimul; }
            set { tolerancePaperSimul = value; }
        }

        // Default 3
        private Nullable<float> tolerancePaperSimulWarn;
        [DefaultValue("3")]
        public Nullable<float> m_TolerancePaperSimulWarn {
            get { return tolerancePaperSimulWarn; }
            set { tolerancePaperSimulWarn = value; }
        }

        // Paper white lightness. Default 3
        private Nullable<float> tolerancePaperWhiteL;
        [DefaultValue("3")]
        public Nullable<float> m_TolerancePaperWhiteL {
            get { return tolerancePaperWhiteL; }
            set { tolerancePaperWhiteL = value; }
        }

        // Paper white lightness. Default 3
        private Nullable<float> tolerancePaperWhiteLWarn;
        [DefaultValue("3")]
        public Nullable<float> m_TolerancePaperWhiteLWarn {
            get { return tolerancePaperWhiteLWarn; }
            set { tolerancePaperWhiteLWarn = value; }
        }

        // Paper white a. Default 2
        private Nullable<float> tolerancePaperWhiteA;
        [DefaultValue("2")]
        public Nullable<float> m_TolerancePaperWhiteA {
            get { return tolerancePaperWhiteA; }
            set { tolerancePaperWhiteA = value; }
        }

        // Paper white a. Default 2
        private Nullable<float> tolerancePaperWhiteAWarn;
        [DefaultValue("2")]
        public Nullable<float> m_TolerancePaperWhiteAWarn {
            get { return tolerancePaperWhiteAWarn; }
            set { tolerancePaperWhiteAWarn = value; }
        }

        // Paper white b. Default 2
        private Nullable<float> tolerancePaperWhiteB;
        [DefaultValue("2")]
        public Nullable<float> m_TolerancePaperWhiteB {
            get { return tolerancePaperWhiteB; }
            set { tolerancePaperWhiteB = value; }
        }

        // Paper white b. Default 2
        private Nullable<float> tolerancePaperWhiteBWarn;
        [DefaultValue("2")]
        public Nullable<float> m_TolerancePaperWhiteBWarn {
            get { return tolerancePaperWhiteBWarn; }
            set { tolerancePaperWhiteBWarn = value; }
        }

        // Tolerance value on allowed error in primaries and colors. Default 5
		private Nullable<float> tolerancePrimColor;
		[DefaultValue("5")]
		public Nullable<float> m_TolerancePrimColor {
			get { return tolerancePrimColor; }
			set { tolerancePrimColor = value; }
		}

        // Tolerance value on allowed error in primaries and colors. Default 5
		private Nullable<float> tolerancePrimColorWarn;
		[DefaultValue("5")]
		public Nullable<float> m_TolerancePrimColorWarn {
			get { return tolerancePrimColorWarn; }
			set { tolerancePrimColorWarn = value; }
		}

        // Tolerance value on allowed error in primaries and secondaries. Default 8
		private Nullable<float> tolerancePriaSecColor;
		[DefaultValue("8")]
		public Nullable<float> m_TolerancePriaSecColor {
			get { return tolerancePriaSecColor; }
			set { tolerancePriaSecColor = value; }
		}

        // Tolerance value on allowed error in primaries and secondaries. Default 8
		private Nullable<float> tolerancePriaSecColorWarn;
		[DefaultValue("8")]
		public Nullable<float> m_TolerancePriaSecColorWarn {
			get { return tolerancePriaSecColorWarn; }
			set { tolerancePriaSecColorWarn = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab. Default 4
        private Nullable<float> toleranceMeanValue;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanValue {
			get { return toleranceMeanValue; }
			set { toleranceMeanValue = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab. Default 4
        private Nullable<float> toleranceMeanValueWarn;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanValueWarn {
			get { return toleranceMeanValueWarn; }
			set { toleranceMeanValueWarn = value; }
		}

        // Default 10
        private Nullable<float> toleranceAbsMaximum;
        [DefaultValue("10")]
        public Nullable<float> m_ToleranceAbsMaximum {
            get { return toleranceAbsMaximum; }
            set { toleranceAbsMaximum = value; }
        }

        // Default 10
        private Nullable<float> toleranceAbsMaximumWarn;
        [DefaultValue("10")]
        public Nullable<float> m_ToleranceAbsMaximumWarn {
            get { return toleranceAbsMaximumWarn; }
            set { toleranceAbsMaximumWarn = value; }
        }

        // Tolerance value for the 95% quantile of DeltaE*ab
		private Nullable<float> tolerance95Quantile;
		/// <summary>
		/// The 95% quantile pair has no DefaultValue, unlike every other tolerance pair, so a new
		/// row leaves both values empty unless they are set.
		/// </summary>
		public Nullable<float> m_Tolerance95Quantile {
			get { return tolerance95Quantile; }
			set { tolerance95Quantile = value; }
		}

        // Tolerance value for the 95% quantile of DeltaE*ab
		private Nullable<float> tolerance95QuantileWarn;
		public Nullable<float> m_Tolerance95QuantileWarn {
			get { return tolerance95QuantileWarn; }
			set { tolerance95QuantileWarn = value; }
		}

        // Tolerance value on allowed error in gray patches. Default 5
        private Nullable<float> toleranceGray;
		[DefaultValue("5")]
		public Nullable<float> m_ToleranceGray {
			get { return toleranceGray; }
			set { toleranceGray = value; }
		}

        // Tolerance value on allowed error in gray patches. Default 6
        private Nullable<float> toleranceGrayWarn;
		[DefaultValue("6")]
		public Nullable<float> m_ToleranceGrayWarn {
			get { return toleranceGrayWarn; }
			set { toleranceGrayWarn = value; }
		}

        // Tolerance value the arithmetic mean DeltaE*ab of gray/white patches. Default 3
        private Nullable<float> toleranceMeanGray;
		[DefaultValue("3")]
		public Nullable<float> m_ToleranceMeanGray {
			get { return toleranceMeanGray; }
			set { toleranceMeanGray = value; }
		}

        // Tolerance value the arithmetic mean DeltaE*ab of gray/white patches. Default 4
        private Nullable<float> toleranceMeanGrayWarn;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanGrayWarn {
			get { return toleranceMeanGrayWarn; }
			set { toleranceMeanGrayWarn = value; }
		}

        // Tolerance value for the accuracy of skin tones. Default 5
        private Nullable<float> toleranceSkin;
		[DefaultValue("5")]
		public Nullable<float> m_ToleranceSkin {
			get { return toleranceSkin; }
			set { toleranceSkin = value; }
		}

        // Tolerance value for the accuracy of skin tones. Default 6
        private Nullable<float> toleranceSkinWarn;
		[DefaultValue("6")]
		public Nullable<float> m_ToleranceSkinWarn {
			get { return toleranceSkinWarn; }
			set { toleranceSkinWarn = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of skin tones. Default 3
        private Nullable<float> toleranceMeanSkin;
        [DefaultValue("3")]
		public Nullable<float> m_ToleranceMeanSkin {
			get { return toleranceMeanSkin; }
			set { toleranceMeanSkin = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of skin tones. Default 4
        private Nullable<float> toleranceMeanSkinWarn;
        [DefaultValue("4")]
        public Nullable<float> m_ToleranceMeanSkinWarn {
			get { return toleranceMeanSkinWarn; }
			set { toleranceMeanSkinWarn = value; }
		}

        // Tolerance value for Hue shifts. Default 1.5
        private Nullable<float> toleranceHue;
        /// <summary>
        /// The hue pair defaults to 1.5, while the primaries and secondaries hue pair below
        /// defaults to 6.5.
        /// </summary>
        [DefaultValue("1.5")]
        public Nullable<float> m_ToleranceHue {
			get { return toleranceHue; }
			set { toleranceHue = value; }
		}

        // Tolerance value for Hue shifts. Default 1.5
        private Nullable<float> toleranceHueWarn;
        [DefaultValue("1.5")]
        public Nullable<float> m_ToleranceHueWarn {
			get { return toleranceHueWarn; }
			set { toleranceHueWarn = value; }
		}

        // Tolerance value for allowed Hue shifts in primaries and secondaries. Default 6.5
        private Nullable<float> tolerancePriaSecHue;
        [DefaultValue("6.5")]
        public Nullable<float> m_TolerancePriaSecHue {
            get { return tolerancePriaSecHue; }
            set { tolerancePriaSecHue = value; }
        }

        // Tolerance value for allowed Hue shifts in primaries and secondaries. Default 6.5
        private Nullable<float> tolerancePriaSecHueWarn;
        [DefaultValue("6.5")]
        public Nullable<float> m_TolerancePriaSecHueWarn {
            get { return tolerancePriaSecHueWarn; }
            set { tolerancePriaSecHueWarn = value; }
        }

        // Tolerance value for allowed Hue shifts in gray/white patches. Default 1.5
        private Nullable<float> toleranceGrayHue;
        [DefaultValue("1.5")]
        public Nullable<float> m_ToleranceGrayHue {
            get { return toleranceGrayHue; }
            set { toleranceGrayHue = value; }
        }

        // Tolerance value for allowed Hue shifts in gray/white patches. Default 1.5
        private Nullable<float> toleranceGrayHueWarn;
		[DefaultValue("1.5")]
		public Nullable<float> m_ToleranceGrayHueWarn {
			get { return toleranceGrayHueWarn; }
			set { toleranceGrayHueWarn = value; }
		}

        // Tolerance value for allowed Chroma in gray/white patches. Default 2.5
        private Nullable<float> toleranceGrayChroma;
		[DefaultValue("2.5")]
		public Nullable<float> m_ToleranceGrayChroma {
			get { return toleranceGrayChroma; }
			set { toleranceGrayChroma = value; }
		}

        // Tolerance value for allowed Chroma in gray/white patches. Default 2.5
        private Nullable<float> toleranceGrayChromaWarn;
		[DefaultValue("2.5")]
		public Nullable<float> m_ToleranceGrayChromaWarn {
			get { return toleranceGrayChromaWarn; }
			set { toleranceGrayChromaWarn = value; }
		}

        // Tolerance value for the accuracy of spot colors. Default 5
        private Nullable<float> toleranceSpot;
		[DefaultValue("5")]
		public Nullable<float> m_ToleranceSpot {
			get { return toleranceSpot; }
			set { toleranceSpot = value; }
		}

        // Tolerance value for the accuracy of spot colors. Default 6
        private Nullable<float> toleranceSpotWarn;
		[DefaultValue("6")]
		public Nullable<float> m_ToleranceSpotWarn {
			get { return toleranceSpotWarn; }
			set { toleranceSpotWarn = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of spot colors. Default 3
        private Nullable<float> toleranceMeanSpot;
		[DefaultValue("3")]
		public Nullable<float> m_ToleranceMeanSpot {
			get { return toleranceMeanSpot; }
			set { toleranceMeanSpot = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of spot colors. Default 4
        private Nullable<float> toleranceMeanSpotWarn;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanSpotWarn {
			get { return toleranceMeanSpotWarn; }
			set { toleranceMeanSpotWarn = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of colors out of the target gamut. Default 4
        private Nullable<float> toleranceMeanOuterGamut;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanOuterGamut {
			get { return toleranceMeanOuterGamut; }
			set { toleranceMeanOuterGamut = value; }
		}

        // Tolerance value for the arithmetic mean of DeltaE*ab of colors out of the target gamut. Default 4
        private Nullable<float> toleranceMeanOuterGamutWarn;
		[DefaultValue("4")]
		public Nullable<float> m_ToleranceMeanOuterGamutWarn {
			get { return toleranceMeanOuterGamutWarn; }
			set { toleranceMeanOuterGamutWarn = value; }
		}

        // Tolerance value for the arithmetic mean of Chroma of gray/white patches. Default 4.5
        private Nullable<float> toleranceMeanGrayChroma;
		[DefaultValue("4.5")]
		public Nullable<float> m_ToleranceMeanGrayChroma {
			get { return toleranceMeanGrayChroma; }
			set { toleranceMeanGrayChroma = value; }
		}

        // Tolerance value for the arithmetic mean of Chroma of gray/white patches. Default 4.5
        private Nullable<float> toleranceMeanGrayChromaWarn;
		[DefaultValue("4.5")]
		public Nullable<float> m_ToleranceMeanGrayChromaWarn {
			get { return toleranceMeanGrayChromaWarn; }
			set { toleranceMeanGrayChromaWarn = value; }
		}
        #endregion

		// MARK: - Proof standard and inks

		// Name of the proof standard
		private string proofStandardName;
		/// <summary>
		/// Required and limited to 255 characters. The proof standard code further down is stored
		/// separately, and nothing in this class keeps the code and the name in step.
		/// </summary>
		[Required]
		[StringLength(255)]
		public string m_ProofStandardName {
			get { return proofStandardName; }
			set { proofStandardName = value; }
		}

		// Ink names per channel
		private string inkNameCh0;
		/// <summary>
		/// All eight ink name columns, channels 0 to 7, are Required with a 255-character limit.
		/// This holds regardless of the value of m_NumChannels.
		/// </summary>
		[Required]
		[StringLength(255)]
		public string m_InkNameCh0 {
			get { return inkNameCh0; }
			set { inkNameCh0 = value; }
		}

		private string inkNameCh1;
		[StringLength(255)]
		[Required]
		public string m_InkNameCh1 {
			get { return inkNameCh1; }
			set { inkNameCh1 = value; }
		}

		private string inkNameCh2;
		[StringLength(255)]
		[Required]
		public string m_InkNameCh2 {
			get { return inkNameCh2; }
			set { inkNameCh2 = value; }
		}

		private string inkNameCh3;
		[StringLength(255)]
		[Required]
		public string m_InkNameCh3 {
			get { return inkNameCh3; }
			set { inkNameCh3 = value; }
		}

		private string inkNameCh4;
		[StringLength(255)]
		[Required]
		public string m_InkNameCh4 {
			get { return inkNameCh4; }
			set { inkNameCh4 = value; }
		}

		private string inkNameCh5;
		[Required]
		[StringLength(255)]
		public string m_InkNameCh5 {
			get { return inkNameCh5; }
			set { inkNameCh5 = value; }
		}

		private string inkNameCh6;
		[Required]
		[StringLength(255)]
		public string m_InkNameCh6 {
			get { return inkNameCh6; }
			set { inkNameCh6 = value; }
		}

		private string inkNameCh7;
		[StringLength(255)]
		[Required]
		public string m_InkNameCh7 {
			get { return inkNameCh7; }
			set { inkNameCh7 = value; }
		}

		// Ink substitutions per channel
		private string inkSubstCh0;
		/// <summary>
		/// Substitutions follow the same channel numbering as the ink names, and all eight are
		/// likewise Required with a 255-character limit.
		/// </summary>
		[StringLength(255)]
		[Required]
		public string m_InkSubstCh0 {
			get { return inkSubstCh0; }
			set { inkSubstCh0 = value; }
		}

		private string inkSubstCh1;
		[Required]
		[StringLength(255)]
		public string m_InkSubstCh1 {
			get { return inkSubstCh1; }
			set { inkSubstCh1 = value; }
		}

		private string inkSubstCh2;
		[StringLength(255)]
		[Required]
		public string m_InkSubstCh2 {
			get { return inkSubstCh2; }
			set { inkSubstCh2 = value; }
		}

		private string inkSubstCh3;
		[StringLength(255)]
		[Required]
		public string m_InkSubstCh3 {
			get { return inkSubstCh3; }
			set { inkSubstCh3 = value; }
		}

		private string inkSubstCh4;
		[StringLength(255)]
		[Required]
		public string m_InkSubstCh4 {
			get { return inkSubstCh4; }
			set { inkSubstCh4 = value; }
		}

		private string inkSubstCh5;
		[Required]
		[StringLength(255)]
		public string m_InkSubstCh5 {
			get { return inkSubstCh5; }
			set { inkSubstCh5 = value; }
		}

		private string inkSubstCh6;
		[StringLength(255)]
		[Required]
		public string m_InkSubstCh6 {
			get { return inkSubstCh6; }
			set { inkSubstCh6 = value; }
		}

		private string inkSubstCh7;
		[Required]
		[StringLength(255)]
		public string m_InkSubstCh7 {
			get { return inkSubstCh7; }
			set { inkSubstCh7 = value; }
		}

		// Code of the proof standard
		private Db_proof_standard_code proofStandardCode;
		public Db_proof_standard_code m_ProofStandardCode {
			get { return proofStandardCode; }
			set { proofStandardCode = value; }
		}

		// CMYK limits

		// TSTFSTDL_CMYK_DENSITY_TARGET_D_LIMIT_C
		private Nullable<float> outputDensityTargetC;
		/// <summary>
		/// The density, dot gain, print contrast and trapping targets carry no attributes and no
		/// defaults, so every one of them may be null. Each group of per-ink targets is followed by
		/// a single CHECK_LIMIT threshold value that serves the whole group.
		/// </summary>
		public Nullable<float> m_OutputDensityTargetC {
			get { return outputDensityTargetC; }
			set { outputDensityTargetC = value; }
		}

		// TSTFSTDL_CMYK_DENSITY_TARGET_D_LIMIT_M
		private Nullable<float> outputDensityTargetM;
		public Nullable<float> m_OutputDensityTargetM {
			get { return outputDensityTargetM; }
			set { outputDensityTargetM = value; }
		}

		// TSTFSTDL_CMYK_DENSITY_TARGET_D_LIMIT_Y
		private Nullable<float> outputDensityTargetY;
		public Nullable<float> m_OutputDensityTargetY {
			get { return outputDensityTargetY; }
			set { outputDensityTargetY = value; }
		}

		// TSTFSTDL_CMYK_DENSITY_TARGET_D_LIMIT_K
		private Nullable<float> outputDensityTargetK;
		public Nullable<float> m_OutputDensityTargetK {
			get { return outputDensityTargetK; }
			set { outputDensityTargetK = value; }
		}

		// TSTFSTDL_CMYK_DENSITY_TARGET_D_CHECK_LIMIT
		private Nullable<float> outputDensityThreshold;
		public Nullable<float> m_OutputDensityThreshold {
			get { return outputDensityThreshold; }
			set { outputDensityThreshold = value; }
		}


		// TSTFSTDL_CMYK_DOTGAIN_TARGET_D_LIMIT_C
		private Nullable<float> outputDotgainTargetC;
		public Nullable<float> m_OutputDotgainTargetC {
			get { return outputDotgainTargetC; }
			set { outputDotgainTargetC = value; }
		}

		// TSTFSTDL_CMYK_DOTGAIN_TARGET_D_LIMIT_M
		private Nullable<float> outputDotgainTargetM;
		public Nullable<float> m_OutputDotgainTargetM {
			get { return outputDotgainTargetM; }
			set { outputDotgainTargetM = value; }
		}

		// TSTFSTDL_CMYK_DOTGAIN_TARGET_D_LIMIT_Y
		private Nullable<float> outputDotgainTargetY;
		public Nullable<float> m_OutputDotgainTargetY {
			get { return outputDotgainTargetY; }
			set { outputDotgainTargetY = value; }
		}

		// TSTFSTDL_CMYK_DOTGAIN_TARGET_D_LIMIT_K
		private Nullable<float> outputDotgainTargetK;
		public Nullable<float> m_OutputDotgainTargetK {
			get { return outputDotgainTargetK; }
			set { outputDotgainTargetK = value; }
		}

		// TSTFSTDL_CMYK_DOTGAIN_TARGET_D_CHECK_LIMIT
		private Nullable<float> outputDotgainThreshold;
		public Nullable<float> m_OutputDotgainThreshold {
			get { return outputDotgainThreshold; }
			set { outputDotgainThreshold = value; }
		}


		// TSTFSTDL_CMYK_PRINT_CONTROL_PCX
		private Nullable<float> outputPrintContrastTargetC;
		public Nullable<float> m_OutputPrintContrastTargetC {
			get { return outputPrintContrastTargetC; }
			set { outputPrintContrastTargetC = value; }
		}

		// TSTFSTDL_CMYK_PRINT_CONTROL_PCM
		private Nullable<float> outputPrintContrastTargetM;
		public Nullable<float> m_OutputPrintContrastTargetM {
			get { return outputPrintContrastTargetM; }
			set { outputPrintContrastTargetM = value; }
		}

		// TSTFSTDL_CMYK_PRINT_CONTROL_PCY
		private Nullable<float> outputPrintContrastTargetY;
		public Nullable<float> m_OutputPrintContrastTargetY {
			get { return outputPrintContrastTargetY; }
			set { outputPrintContrastTargetY = value; }
		}

		// TSTFSTDL_CMYK_PRINT_CONTROL_PCK
		private Nullable<float> outputPrintContrastTargetK;
		public Nullable<float> m_OutputPrintContrastTargetK {
			get { return outputPrintContrastTargetK; }
			set { outputPrintContrastTargetK = value; }
		}

		// TSTFSTDL_CMYK_PRINT_CONTROL_PC_CHECK_LIMIT
		private Nullable<float> outputPrintContrastThreshold;
		public Nullable<float> m_OutputPrintContrastThreshold {
			get { return outputPrintContrastThreshold; }
			set { outputPrintContrastThreshold = value; }
		}


		// Specific details

		// TSTFSTDL_CMYK_TRAP_TARGET_TRAP_LIMIT_R
		private Nullable<float> outputTrapTargetR;
		/// <summary>
		/// The trapping targets are keyed by R, G and B rather than by C, M, Y and K.
		/// </summary>
		public Nullable<float> m_OutputTrapTargetR {
			get { return outputTrapTargetR; }
			set { outputTrapTargetR = value; }
		}

		// TSTFSTDL_CMYK_TRAP_TARGET_TRAP_LIMIT_G
		private Nullable<float> outputTrapTargetG;
		public Nullable<float> m_OutputTrapTargetG {
			get { return outputTrapTargetG; }
			set { outputTrapTargetG = value; }
		}

		// TSTFSTDL_CMYK_TRAP_TARGET_TRAP_LIMIT_B
		private Nullable<float> outputTrapTargetB;
		public Nullable<float> m_OutputTrapTargetB {
			get { return outputTrapTargetB; }
			set { outputTrapTargetB = value; }
		}

		// TSTFSTDL_CMYK_TRAP_TARGET_TRAP_CHECK_LIMIT
		private Nullable<float> outputTrapThreshold;
		public Nullable<float> m_OutputTrapThreshold {
			get { return outputTrapThreshold; }
			set { outputTrapThreshold = value; }
		}

		// TSTFSTDL_CMYK_TRAP_FIRST_INK
		// This indicates the ink sequence, versus the control patches.
		private Nullable<Db_process_color> outputPrintFirstInk;
		/// <summary>
		/// The four nullable ink slots, first to fourth, describe the print sequence. A null slot
		/// leaves that position in the sequence unset. Nothing in this class stops the same process
		/// color from appearing in more than one slot.
		/// </summary>
		public Nullable<Db_process_color> m_OutputPrintFirstInk {
			get { return outputPrintFirstInk; }
			set { outputPrintFirstInk = value; }
		}

		// TSTFSTDL_CMYK_TRAP_SECOND_INK
		private Nullable<Db_process_color> outputPrintSecondInk;
		public Nullable<Db_process_color> m_OutputPrintSecondInk {
			get { return outputPrintSecondInk; }
			set { outputPrintSecondInk = value; }
		}

		// TSTFSTDL_CMYK_TRAP_THIRD_INK
		private Nullable<Db_process_color> outputPrintThirdInk;
		public Nullable<Db_process_color> m_OutputPrintThirdInk {
			get { return outputPrintThirdInk; }
			set { outputPrintThirdInk = value; }
		}

		// TSTFSTDL_CMYK_TRAP_FOURTH_INK
		private Nullable<Db_process_color> outputPrintFourthInk;
		public Nullable<Db_process_color> m_OutputPrintFourthInk {
			get { return outputPrintFourthInk; }
			set { outputPrintFourthInk = value; }
		}

		// Media and setup information temporarily collected for the certification
		// TSTFSTDL_CMYK_SUBSTRATE_MANUFACTURER
		private string outputSubstrateManufacturer;
		/// <summary>
		/// The substrate, ink and chemistry details are optional strings limited to 255 characters
		/// each. Unlike the ink names above, they are not marked Required.
		/// </summary>
		[StringLength(255)]
		public string m_OutputSubstrateManufacturer {
			get { return outputSubstrateManufacturer; }
			set { outputSubstrateManufacturer = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_SUBSTRATE_SKU
		private string outputSubstrateSKU;
		[StringLength(255)]
		public string m_OutputSubstrateSKU {
			get { return outputSubstrateSKU; }
			set { outputSubstrateSKU = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_SUBSTRATE_BATCH
		private string outputSubstrateBatch;
		[StringLength(255)]
		public string m_OutputSubstrateBatch {
			get { return outputSubstrateBatch; }
			set { outputSubstrateBatch = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_INK_MANUFACTURER
		private string outputInkManufacturer;
		[StringLength(255)]
		public string m_OutputInkManufacturer {
			get { return outputInkManufacturer; }
			set { outputInkManufacturer = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_INK_SKU
		private string outputInkSKU;
		[StringLength(255)]
		public string m_OutputInkSKU {
			get { return outputInkSKU; }
			set { outputInkSKU = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_INK_BATCH
		private string outputInkBatch;
		[StringLength(255)]
		public string m_OutputInkBatch {
			get { return outputInkBatch; }
			set { outputInkBatch = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_CHEMISTRY_MANUFACTURER
		private string outputChemistryManufacturer;
		[StringLength(255)]
		public string m_OutputChemistryManufacturer {
			get { return outputChemistryManufacturer; }
			set { outputChemistryManufacturer = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_CHEMISTRY_SKU
		private string outputChemistrySKU;
		[StringLength(255)]
		public string m_OutputChemistrySKU {
			get { return outputChemistrySKU; }
			set { outputChemistrySKU = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_CHEMISTRY_BATCH
		private string outputChemistryBatch;
		[StringLength(255)]
		public string m_OutputChemistryBatch {
			get { return outputChemistryBatch; }
			set { outputChemistryBatch = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_RESOLUTION, a certain digital print resolution
		private Nullable<float> outputResolution;
		public Nullable<float> m_OutputResolution {
			get { return outputResolution; }
			set { outputResolution = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_RESOLUTION_SCALE
		private Nullable<float> outputResolutionFactorToDPI;
		/// <summary>
		/// Defaults to 1. Both scale factors are nullable floats stored next to the value they
		/// belong to.
		/// </summary>
		[DefaultValue("1")]
		public Nullable<float> m_OutputResolutionFactorToDPI {
			get { return outputResolutionFactorToDPI; }
			set { outputResolutionFactorToDPI = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_LINE_SCREEN, a certain rasterizer quality
		private Nullable<float> outputLineScreen;
		public Nullable<float> m_OutputLineScreen {
			get { return outputLineScreen; }
			set { outputLineScreen = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_LINE_SCREEN_SCALE
		private Nullable<float> outputLineScreenFactorToLPI;
		/// <summary>
		/// Defaults to 1, in the same way as the resolution scale factor.
		/// </summary>
		[DefaultValue("1")]
		public Nullable<float> m_OutputLineScreenFactorToLPI {
			get { return outputLineScreenFactorToLPI; }
			set { outputLineScreenFactorToLPI = value; }
		}

		// TSTFSTDL_CMYK_OUTPUT_DOT_SHAPE
		private string outputDotShape;
		[StringLength(255)]
		public string m_OutputDotShape {
			get { return outputDotShape; }
			set { outputDotShape = value; }
		}

		// Additional information

		// Free text
		private string comment;
		/// <summary>
		/// Required but stored as Text, so it has no length cap. It is the only free-text column
		/// that must be present.
		/// </summary>
		[Required]
		[Text]
		public string m_Comment {
			get { return comment; }
			set { comment = value; }
		}
	}
};

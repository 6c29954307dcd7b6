/*
 * Maps a product key to fixed branding strings, install-relative folder paths, data source and
 * registry names, workflow identifiers and feature flags, and finds which key matches an
 * installation. find_product builds a config for each known key in array order and checks whether
 * the last folder name of its m_ctuner_dir exists under the given install directory. The key of
 * the first match is returned and can be passed back into the constructor. All fields are
 * readonly, so a config cannot change once built.
 */
using System;
using System.IO;

namespace Dorvotro
{
	public class Oem_config
	{
		/* OEM Kundeninformationen */
		public readonly string m_product_name;
		public readonly string m_product_topic;
		public readonly string m_manufacturer_name;
		public readonly string m_manufacturer_homepage;
		public readonly string m_logger_file;
		public readonly string m_default_skin_name;
		public readonly string m_ctuner_dir;
		public readonly string m_works_dir;
		public readonly string m_common_files_dir;
		public readonly string m_odbc_dsn;
		public readonly string m_winreg_rootkey;

		public readonly string m_template_workflow_name;
		public readonly string m_product_workflow_class;
		public readonly string m_supported_device_kinds; // comma separated: "printer,fileout"

		// features of individual products
		public readonly bool m_has_feature_output_pos_center;
		public readonly bool m_has_feature_output_pos_mirror;
		public readonly bool m_has_feature_separation_select;
		public readonly bool m_has_feature_separation_invert;
		public readonly bool m_has_feature_twosided_print;
		public readonly bool m_has_feature_scatterproof;
		public readonly bool m_has_feature_autocalibration;
		public readonly bool m_has_feature_certification;

		/// <summary>
		/// The key is compared with == against string literals, which is ordinal and
		/// case-sensitive, so "PressMatcher" matches nothing. Null, any unknown key and
		/// "colortuner" all reach the final else branch.
		/// </summary>
		public Oem_config(string p_product_subdir )
		{
			/* default settings */
			m_template_workflow_name = "CT6.0 Proof Workflow";
			m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
			m_supported_device_kinds = "printer";

			m_has_feature_output_pos_center = true;
			m_has_feature_output_pos_mirror = true;
			m_has_feature_separation_select = true;
			m_has_feature_separation_invert = true;
			m_has_feature_twosided_print = true;
			m_has_feature_scatterproof = true;
			m_has_feature_autocalibration = true;
			m_has_feature_certification = true;

			// Readonly fields can only be set in a constructor, so every branch assigns all
			// fourteen string fields itself; a branch that skipped one would leave that field
			// null.
			if ("pressmatcher" == p_product_subdir) { /* PressMatcherElite und Maker */
				m_product_name = "PRESS MATCHER";
				m_product_topic = "PRESS MATCHER, DORVOTRO Ink Saver, DORVOTRO Normalizer";
				m_manufacturer_name = "Northwind Proofing Systems";
				m_manufacturer_homepage = "www.northwind-proofing.example";
				m_logger_file = "PM_log.log";
				m_default_skin_name = "std";
				// Relative Windows paths with backslashes; find_product relies on the text after
				// the last backslash being this product's own folder name.
				m_ctuner_dir = @"..\..\DORVOTRO Press Matcher";
				m_works_dir = @"..\..\DORVOTRO Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "DORVOTRO Press Matcher";
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\DORVOTRO PRESS MATCHER WEB";

				m_template_workflow_name = "Press Matcher Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				// This branch allows two device kinds where the default allows only printer.
				m_supported_device_kinds = "printer,fileout";

				// Turns off five of the eight features. output_pos_center is set back to its
				// default true, and twosided_print and certification keep their defaults.
				m_has_feature_scatterproof = false;
				m_has_feature_autocalibration = false; 
				m_has_feature_separation_invert = false;
				m_has_feature_separation_select = false;
				m_has_feature_output_pos_mirror = false;
				m_has_feature_output_pos_center = true;
			}
			else if ("coloroptimizer" == p_product_subdir) { /* Color Optimizer */
				m_product_name = "Welsalio Color Optimizer";
				m_product_topic = "Color Matching";
				m_manufacturer_name = "Southpeak Graphics";
				m_manufacturer_homepage = "www.southpeak-graphics.example";
				m_logger_file = "RCO_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\Color Optimizer";
				m_works_dir = @"..\..\Color Optimizer Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "Welsalio Color Optimizer";
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\Welsalio Color Optimizer";
				m_template_workflow_name = "Press Matcher Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer,fileout";

				m_has_feature_scatterproof = false;
				m_has_feature_autocalibration = false;
				m_has_feature_separation_invert = false;
				m_has_feature_separation_select = false;
				m_has_feature_output_pos_mirror = false;
				m_has_feature_output_pos_center = true;
			}
			else if ("colorportal" == p_product_subdir) { /* ColorPortal */
				// From this branch on, no branch changes a feature flag, so these keys keep all
				// eight features enabled.
				m_product_name = "MILEDEX ColorPortal";
				m_product_topic = "Proofing";
				m_manufacturer_name = "Eastfield Media";
				m_manufacturer_homepage = "www.eastfield-media.example";
				m_logger_file = "MILEDEX_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\ColorPortal";
				m_works_dir = @"..\..\ColorPortal Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "MILEDEX ColorPortal"; /* datasource name in DORVOTRO Hot Folder Manager ODBC driver */
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\MILEDEX ColorPortal";
				m_template_workflow_name = "CT6.0 Proof Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer";
			}
			else if ("falbardaqua" == p_product_subdir) { /* Falbard AQUA */
				m_product_name = "Falbard AQUA";
				m_product_topic = "Proofing";
				m_manufacturer_name = "Westbrook Imaging";
				m_manufacturer_homepage = "www.westbrook-imaging.example";
				m_logger_file = "KM_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\Falbard AQUA";
				m_works_dir = @"..\..\Falbard AQUA Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "Dradevio Falbard AQUA"; /* datasource name in DORVOTRO Hot Folder Manager ODBC driver */
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\Falbard AQUA";
				m_template_workflow_name = "CT6.0 Proof Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer";
			}
			else if ("flexpack" == p_product_subdir) { /* FLEX PACK */
				m_product_name = "FLEX PACK";
				m_product_topic = "Flexible Packaging Proofing and Mock-Up Production";
				m_manufacturer_name = "Northwind Proofing Systems";
				m_manufacturer_homepage = "www.northwind-proofing.example";
				m_logger_file = "FP6_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\DORVOTRO Flex Pack";
				m_works_dir = @"..\..\DORVOTRO Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "DORVOTRO Flex Pack"; /* datasource name in DORVOTRO Hot Folder Manager ODBC driver */
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\DORVOTRO FLEX PACK WEB";
				m_template_workflow_name = "CT6.0 Proof Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer";
			}
			else if ("labproof" == p_product_subdir) { /* LabProof SE */
				m_product_name = "LabProof SE";
				m_product_topic = "Proofing";
				m_manufacturer_name = "Lakeside Print Works";
				m_manufacturer_homepage = "www.lakeside-print.example";
				m_logger_file = "LP_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\LabProof SE";
				m_works_dir = @"..\..\LabProof Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "Screen LabProof SE"; /* datasource name in DORVOTRO Hot Folder Manager ODBC driver */
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\LabProof SE";
				m_template_workflow_name = "CT6.0 Proof Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer";
			}
			else
			{
				m_product_name = "COLOR TUNER";
				m_product_topic = "DORVOTRO Hybrid Proofing";
				m_manufacturer_name = "Northwind Proofing Systems";
				m_manufacturer_homepage = "www.northwind-proofing.example";
				m_logger_file = "CT6_log.log";
				m_default_skin_name = "std";
				m_ctuner_dir = @"..\..\DORVOTRO Color Tuner";
				m_works_dir = @"..\..\DORVOTRO Hotfolder Manager";
				m_common_files_dir = @"..\..\..\Common Files";
				m_odbc_dsn = "DORVOTRO Color Tuner"; /* datasource name in DORVOTRO Hot Folder Manager ODBC driver */
				m_winreg_rootkey = @"HKEY_LOCAL_MACHINE\SOFTWARE\TALNENIX\DORVOTRO COLOR TUNER WEB";
				m_template_workflow_name = "CT6.0 Proof Workflow";
				m_product_workflow_class = "TALNENIX_CT60_WORKFLOW";
				m_supported_device_kinds = "printer";
			}
		}

		/// <summary>
		/// Order sets precedence in find_product. If several product folders exist under one
		/// install directory, the earliest key wins; colortuner comes last, so it is chosen only
		/// when no other folder is found. Every entry except colortuner matches one constructor
		/// branch literally.
		/// </summary>
		private static readonly string[] m_all_products = new[] {"pressmatcher", "coloroptimizer", "colorportal", "falbardaqua", "flexpack", "labproof", "colortuner" };
		/// <summary>
		/// Returns the first key whose folder is present, or null when none is. A new config is
		/// built for every key on each call. p_install_dir must not be null, because Path.Combine
		/// throws on a null argument.
		/// </summary>
		public static string find_product(string p_install_dir)
		{
			foreach (var all_product in m_all_products)
			{
				// Only m_ctuner_dir of this throwaway instance is read.
				var oem_config = new Oem_config(all_product);

				// Keeps only the text after the last backslash. For example, @"..\..\DORVOTRO Color
				// Tuner" becomes "DORVOTRO Color Tuner", and that name is then looked up as a
				// direct child of p_install_dir. Two keys whose m_ctuner_dir ends in the same
				// folder name could not be told apart here.
				var parent_dirname = oem_config.m_ctuner_dir.Substring(oem_config.m_ctuner_dir.LastIndexOf('\\') + 1);

				// determine active oem_config
				bool ctuner_dir_exists = Directory.Exists(Path.Combine(p_install_dir, parent_dirname));
				// Directory.Exists returns false instead of throwing for an invalid or
				// inaccessible path, so a bad install directory leads to the null return rather
				// than an exception.
				if (ctuner_dir_exists)
					return all_product;
			}
			// Callers get null when no product folder matched; passing it to the constructor falls
			// through to the default branch.
			return null;
		}
	}
}

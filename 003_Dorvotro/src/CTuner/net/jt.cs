/*
 * Reads printer capabilities and proof settings from two kinds of source and writes the settings
 * back. Switch-style settings come from a command-line parser object that belongs to the job or,
 * when no job is given, to the queue. Proof options come from job-ticket parameters, or queue
 * parameters when there is no job. Most getters fall back to a fixed default when the lookup
 * reports an error or an empty value. Each setter stores values into a Job_ticket_collection in
 * the same text form its getter reads back, such as "1"/"0", invariant-culture floats and
 * comma-separated lists. All members are static and share no state, so there is no required call
 * order.
 */
using System;

using System.Collections.Generic;



using Dorvotro;

using Dorvotro.Colors;

using Dorvotro.ColorTunerWeb;



namespace CTuner.net

{

  /// <summary>
  /// Has no fields, so every result depends only on the arguments passed and on the parser, ticket
  /// or system lookups those arguments reach.
  /// </summary>
  public  class JT

  {

    /// <summary>

    /// Determine additional printer capabilities from cmdline-parser data

    /// </summary>

    /// <returns>Queue_capabilities object</returns>

    public static Queue_capabilities get_is_can_capabilities(Oem_config p_oem_config, Job_info p_job_info, Queue_info p_queue_info)

    {

      Queue_capabilities info_q;

      

      // The job's parser wins whenever a job is given. With no job, p_queue_info must be non-null,
      // or the call on it throws a NullReferenceException.
      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      info_q = new Queue_capabilities();



      // The is-flags describe the target and are read from parser switches. m_is_scatterproof is
      // set to false here and nothing later in this method raises it.
      info_q.m_is_technoin_dotproof_driver = CTuner.net.JT.get_param_is_technoin_dotproof_driver(cmdline_parser);

      info_q.m_is_win_printer_driver = CTuner.net.JT.get_param_is_win_printer_driver(cmdline_parser);

      info_q.m_is_roll_paper = CTuner.net.JT.get_param_is_roll_paper(cmdline_parser);

      info_q.m_is_endless_paper = CTuner.net.JT.get_param_is_endless_paper(cmdline_parser);

      info_q.m_is_scatterproof = false;

      info_q.m_is_dotproof = CTuner.net.JT.get_param_is_dot_proof(cmdline_parser);



      // Every can-flag starts out permissive except the copies flag, and later steps only narrow
      // them. m_can_center_height and the two *_to_paper flags copy their parent's value at this
      // point, so clearing a parent later does not clear the child by itself. Only the explicit
      // rules further down do that.
      info_q.m_can_separation_select = true;

      info_q.m_can_invert_separations = true;

      info_q.m_can_mirror = true;

      info_q.m_can_center = true;

      info_q.m_can_center_height = info_q.m_can_center;

      info_q.m_can_orientation = true;

      info_q.m_can_orientation_to_paper = info_q.m_can_orientation;

      info_q.m_can_scale = true;

      info_q.m_can_scale_to_paper = info_q.m_can_scale;

      info_q.m_can_two_sided_printing = true;

      // Whether copies can be chosen depends on the job-ticket or queue "main_action" value, not
      // on the parser.
      info_q.m_can_copies_count = get_param_can_copies_count(p_job_info, p_queue_info);        

      info_q.m_can_certification = true;



      // A file-output device loses page placement, duplex, separation, mirror, center and
      // certification features. Plain scaling, plain orientation, copies and m_can_center_height
      // keep their values. For a job, the printer record is looked up through the job's own queue
      // info. The kind_value out string is not used.
      if (p_job_info != null)

      {

        string kind_value;

        Ctw_Printer printer = p_job_info.m_queue_info.get_printer_record(out kind_value);



        if (printer != null && printer.m_DeviceKind == Db_printer_device_kind.k_fileout)

        {

          info_q.m_can_orientation_to_paper = false;

          info_q.m_can_scale_to_paper = false;

          info_q.m_can_two_sided_printing = false;

          info_q.m_can_separation_select = false;

          info_q.m_can_invert_separations = false;

          info_q.m_can_mirror = false;

          info_q.m_can_center = false;

          info_q.m_is_scatterproof = false;

          info_q.m_can_certification = false;

        }

      }

      else

      {

        string kind_value;

        // The no-job branch applies the same file-output rule through the queue passed in
        // directly.
        Ctw_Printer printer = p_queue_info.get_printer_record(out kind_value);



        if (printer != null && printer.m_DeviceKind == Db_printer_device_kind.k_fileout)

        {

          info_q.m_can_orientation_to_paper = false;

          info_q.m_can_scale_to_paper = false;

          info_q.m_can_two_sided_printing = false;

          info_q.m_can_separation_select = false;

          info_q.m_can_invert_separations = false;

          info_q.m_can_mirror = false;

          info_q.m_can_center = false;

          info_q.m_is_scatterproof = false;

          info_q.m_can_certification = false;

        }

      }



      // The OEM feature switches can only turn a capability off; none of them can turn one on.
      if (!p_oem_config.m_has_feature_output_pos_mirror)

        info_q.m_can_mirror = false;

      if (!p_oem_config.m_has_feature_output_pos_center)

        info_q.m_can_center = false;

      if (!p_oem_config.m_has_feature_twosided_print)

        info_q.m_can_two_sided_printing = false;

      if (!p_oem_config.m_has_feature_separation_select)

        info_q.m_can_separation_select = false;

      if (!p_oem_config.m_has_feature_separation_invert)

        info_q.m_can_invert_separations = false;

      if (!p_oem_config.m_has_feature_certification)

        info_q.m_can_certification = false;

      // Order matters here: the dot-proof rule clears m_can_scale before the next test copies that
      // result into m_can_scale_to_paper. If the two were swapped, scale_to_paper could stay true
      // on a dot-proof target.
      if (info_q.m_is_dotproof)

        info_q.m_can_scale = false;

      if (!info_q.m_can_scale)

        info_q.m_can_scale_to_paper = false;

      if (!info_q.m_can_orientation)

        info_q.m_can_orientation_to_paper = false;

      // Dot proofing keeps centering only when the DRIVER switch is exactly "DP_TI". For example,
      // TARGET.DOTPROOF with DRIVER=X leaves m_can_center false.
      if (info_q.m_is_dotproof && !info_q.m_is_technoin_dotproof_driver)

        info_q.m_can_center = false;



      // Centering stays allowed but height centering is dropped for endless roll media. Example:
      // BIN.ROLL and PSIZE.ENDLESS both present, with centering still on, gives m_can_center true
      // and m_can_center_height false. This rule never clears m_can_center_height when
      // m_can_center is already false.
      if (info_q.m_can_center && ((info_q.m_is_roll_paper && info_q.m_is_endless_paper) || (info_q.m_is_win_printer_driver && info_q.m_is_scatterproof)))

        info_q.m_can_center_height = false;



      // Dot proofing disables duplex even when the OEM feature and the device allow it. This step
      // runs last, so nothing above can turn duplex back on.
      if (info_q.m_is_dotproof)

        info_q.m_can_two_sided_printing = false;



      return info_q;

    }



    /// <summary> Parse and determine output driver </summary>

    private static bool get_param_is_technoin_dotproof_driver(Vms_cli p_cmdline_parser)

    {

      string param_value = null;



      // The string == comparison is ordinal and case-sensitive, so "dp_ti" does not match.
      param_value = get_cmdline_parameter_value(p_cmdline_parser, "DRIVER");

      return (param_value == "DP_TI");

    }



    /// <summary> Parse and determine output driver </summary>

    private static bool get_param_is_win_printer_driver(Vms_cli p_cmdline_parser)

    {

      string param_value = null;



      param_value = get_cmdline_parameter_value(p_cmdline_parser, "PRINTER");

      // Either of the two exact spellings counts as a Windows printer driver.
      return (param_value == "WIN") || (param_value == "WINDOWS");

    }



    /// <summary> Parse and determine printer model capabilities </summary>

    private static bool get_param_is_roll_paper(Vms_cli p_cmdline_parser)

    {

      // Any one of the five roll bin switches is enough to count as roll paper; the checks stop at
      // the first hit. Only presence is tested, not the switch value.
      if (is_cmdline_parameter_present(p_cmdline_parser, "BIN.ROLL"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "BIN.TRIMROLL"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "BIN.ROLL2"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "BIN.ROLL_MANUAL"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "BIN.ROLL_AUTO"))

        return true;



      return false;

    }



    /// <summary> Parse and determine printer model capabilities </summary>

    private static bool get_param_is_endless_paper(Vms_cli p_cmdline_parser)

    {

      // Only the PSIZE.ENDLESS switch counts as endless paper. Its value is ignored.
      if (is_cmdline_parameter_present(p_cmdline_parser, "PSIZE.ENDLESS"))

        return true;



      return false;

    }



    /// <summary> Parse and determine printer model capabilities </summary>

    public static bool get_param_is_dot_proof(Vms_cli p_cmdline_parser)

    {

      // The DOTPLUS switches also count as dot proof here. get_param_is_dot_proof_only accepts
      // only the two DOTPROOF switches.
      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET.DOTPROOF"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET.DOTPLUS"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET_PRINTMODE.DOTPROOF"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET_PRINTMODE.DOTPLUS"))

        return true;



      return false;

    }



    /// <summary> Parse and determine printer model capabilities </summary>

    public static bool get_param_is_dot_proof_only(Vms_cli p_cmdline_parser)

    {

      // This is the narrower test: a target given only as DOTPLUS returns false here but true from
      // get_param_is_dot_proof.
      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET.DOTPROOF"))

        return true;

      if (is_cmdline_parameter_present(p_cmdline_parser, "TARGET_PRINTMODE.DOTPROOF"))

        return true;



      return false;

    }



    /// <summary> Determine if automatic measurement is enabled </summary>

    public static bool get_param_is_automatic_measurement_on(Job_info p_job_info, Queue_info p_queue_info)

    {

      bool on_off;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // Only the presence of MEASURE.ON is tested; any value it carries is not read.
      on_off = CTuner.net.JT.is_cmdline_parameter_present(cmdline_parser, "MEASURE.ON");



      return on_off;

    }



    /// <summary> Determine if manual measurement is enabled </summary>

    public static bool get_param_is_manual_measurement_on(Job_info p_job_info, Queue_info p_queue_info)

    {

      string image_name;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // The second image name is read only when the first lookup yields null. If the first yields
      // an empty string, the 002 entry is not consulted and the result is false.
      image_name = CTuner.net.JT.get_cmdline_parameter_value(cmdline_parser, "TITLE.IMAGE.001.NAME");

      if (image_name == null)

        image_name = CTuner.net.JT.get_cmdline_parameter_value(cmdline_parser, "TITLE.IMAGE.002.NAME");

         

      bool on_off = !string.IsNullOrEmpty(image_name);

      return on_off;

    }



    /// <summary> Determine effective paper format 'Bin' setting </summary>

    public static string get_param_paper_format(Job_info p_job_info, Queue_info p_queue_info)

    {

      string format = null;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      format = null;

      // A format is looked up only for endless paper; otherwise the result is null even when a
      // roll bin is set. The bin keys are tried in a fixed order and the first non-null value
      // wins. Example: PSIZE.ENDLESS plus BIN.TRIMROLL=x returns x.
      if (CTuner.net.JT.get_param_is_endless_paper(cmdline_parser))

      {

        format = get_cmdline_parameter_value(cmdline_parser, "BIN.ROLL");

        if (format == null)

          format = get_cmdline_parameter_value(cmdline_parser, "BIN.TRIMROLL");

        if (format == null)

          format = get_cmdline_parameter_value(cmdline_parser, "BIN.ROLL2");

        if (format == null)

          format = get_cmdline_parameter_value(cmdline_parser, "BIN.ROLL_MANUAL");

        if (format == null)

          format = get_cmdline_parameter_value(cmdline_parser, "BIN.ROLL_AUTO");

      }



      return format;

    }



    /// <summary> Determine effective color mode </summary>

    public static string get_param_color_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string color_mode;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      color_mode = null;



      return color_mode;

    }



    /// <summary> Determine effective printer model </summary>

    public static void get_param_printer_model(Job_info p_job_info, Queue_info p_queue_info, out string p_printer_type, out string p_printer_model)

    {

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // Both values are returned exactly as the parser gives them and may be null. The PRINTER
      // switch is the same one get_param_is_win_printer_driver compares.
      p_printer_type = get_cmdline_parameter_value(cmdline_parser, "PRINTER");

      p_printer_model = get_cmdline_parameter_value(cmdline_parser, "TYPE");

    }



    /// <summary> Determine effective print resolution </summary>

    public static string get_param_print_resolution(Job_info p_job_info, Queue_info p_queue_info)

    {

      string output_resolution;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // PDPI is returned as raw text and is not parsed or range-checked.
      output_resolution = get_cmdline_parameter_value(cmdline_parser, "PDPI");

      return output_resolution;

    }



    /// <summary> Determine effective print calibration dataset </summary>

    public static string get_param_calibration_file(Job_info p_job_info, Queue_info p_queue_info)

    {

      string calibration_file;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // CALIBRATION takes priority; CALIB is read only when CALIBRATION yields null.
      calibration_file = get_cmdline_parameter_value(cmdline_parser, "CALIBRATION");

      if (calibration_file == null)

        calibration_file = get_cmdline_parameter_value(cmdline_parser, "CALIB");



      return calibration_file;

    }



    /// <summary> Determine effective print .dat file </summary>

    public static string get_param_dat_file(Job_info p_job_info, Queue_info p_queue_info)

    {

      string dat_file;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // Four keys are tried in priority order. COL_SCALE.OUT is also the last fallback in
      // get_param_icc_file, so both methods can return the same value.
      dat_file = get_cmdline_parameter_value(cmdline_parser, "COLTABLE");

      if (dat_file == null)

        dat_file = get_cmdline_parameter_value(cmdline_parser, "COLTAB");

      if (dat_file == null)

        dat_file = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.OUT");

      if (dat_file == null)

        dat_file = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.EURO.OUT");



      return dat_file;

    }



    /// <summary> Determine effective print ICC profile file</summary>

    public static string get_param_icc_file(Job_info p_job_info, Queue_info p_queue_info, out string p_cmyk_profile, out string p_rgb_profile, out string p_gray_profile, out string p_nclr_profile, out bool p_is_dlp_icc)

    {

      string icc_file;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // Each colour space is tried in the order PICC.x, then ICC.x, then the COL_SCALE DLP key.
      // p_is_dlp_icc is combined with |=, so a single hit on any DLP key keeps it true. Example:
      // CMYK found only under COL_SCALE.CMYKDLP and RGB found under PICC.RGB gives a true flag.
      p_is_dlp_icc = false;

      // The main profile is chosen separately from the per-colour-space profiles. It falls back
      // through PICC.PROOF, ICC.OUT and COL_SCALE.OUT.
      icc_file = get_cmdline_parameter_value(cmdline_parser, "PICC.PROOF");

      if (icc_file == null)

        icc_file = get_cmdline_parameter_value(cmdline_parser, "ICC.OUT");

      if (icc_file == null)

        icc_file = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.OUT");



      p_cmyk_profile = get_cmdline_parameter_value(cmdline_parser, "PICC.CMYK");

      if (p_cmyk_profile == null)

        p_cmyk_profile = get_cmdline_parameter_value(cmdline_parser, "ICC.CMYK");

      if (p_cmyk_profile == null)

      {

        p_cmyk_profile = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.CMYKDLP");

        p_is_dlp_icc |= p_cmyk_profile != null;

      }



      p_rgb_profile = get_cmdline_parameter_value(cmdline_parser, "PICC.RGB");

      if (p_rgb_profile == null)

        p_rgb_profile = get_cmdline_parameter_value(cmdline_parser, "ICC.RGB");

      if (p_rgb_profile == null)

      {

        p_rgb_profile = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.RGBDLP");

        p_is_dlp_icc |= p_rgb_profile != null;

      }



      p_gray_profile = get_cmdline_parameter_value(cmdline_parser, "PICC.GRAY");

      if (p_gray_profile == null)

        p_gray_profile = get_cmdline_parameter_value(cmdline_parser, "ICC.GRAY");

      if (p_gray_profile == null)

      {

        p_gray_profile = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.BWDLP");

        p_is_dlp_icc |= p_gray_profile != null;

      }



      p_nclr_profile = get_cmdline_parameter_value(cmdline_parser, "PICC.NCLR");

      if (p_nclr_profile == null)

        p_nclr_profile = get_cmdline_parameter_value(cmdline_parser, "ICC.NCLR");

      if (p_nclr_profile == null)

      {

        p_nclr_profile = get_cmdline_parameter_value(cmdline_parser, "COL_SCALE.NCOLORDLP");

        p_is_dlp_icc |= p_nclr_profile != null;

      }



      return icc_file;

    }



    /// <summary> Determine effective spot color table</summary>

    public static string get_param_spoco_table(Job_info p_job_info, Queue_info p_queue_info)

    {

      string spoco_table;

      Vms_cli cmdline_parser;



      if (p_job_info != null)

        cmdline_parser = p_job_info.get_cmdline_parser();

      else

        cmdline_parser = p_queue_info.get_cmdline_parser();



      // SPOCOTABLE takes priority; SPOCO is read only when SPOCOTABLE yields null.
      spoco_table = get_cmdline_parameter_value(cmdline_parser, "SPOCOTABLE");

      if (spoco_table == null)

        spoco_table = get_cmdline_parameter_value(cmdline_parser, "SPOCO");



      return spoco_table;

    }



    /// <summary> Get modified separation definition</summary>

    public static Dictionary<string, Pje_separation> get_param_color_modifications(Job_info p_job_info)

    {

      string color_def;

      Dictionary<string, Pje_separation> mod_colors;

      Vms_cli cmdline_parser;



      // There is no queue fallback here, so p_job_info must be non-null. A null parser returns
      // null rather than an empty dictionary.
      cmdline_parser = p_job_info.get_cmdline_parser();

      if (cmdline_parser == null)

        return null;



      mod_colors = new Dictionary<string, Pje_separation>();



      // Numbered entries are scanned from 001 upward and the scan stops at the first missing
      // number, so the numbering must have no gaps. The D3 format pads the number: 7 becomes
      // "MODIFY.COLOR.007". At most 999 entries are read.
      for (int qtag = 1; qtag < 1000; qtag++)

      {

        color_def = String.Format("MODIFY.COLOR.{0:D3}", qtag);

        if ((cmdline_parser.present(color_def) & 1) == 0)

          break;



        string source_color;

        Pje_separation target_color = null;



        // A missing SOURCE, or a source or target that fails to parse, discards everything
        // collected so far and returns null. An empty dictionary therefore means no entries, while
        // null means unusable input.
        if ((cmdline_parser.get_value(color_def + ".SOURCE", out source_color) & 1) == 0)

          return null;



        Pje_separation mod_source = Pje_separation.parse_color_info(source_color);

        if (mod_source == null)

          return null;



        // An entry without SEPARATION or SEP is skipped, but scanning continues. Within an entry,
        // OMIT beats CMYK and CMYK beats TARGET. An entry with none of the three records nothing.
        if (((cmdline_parser.present(color_def + ".SEPARATION") & 1) != 0) ||

            ((cmdline_parser.present(color_def + ".SEP") & 1) != 0))

        {

          if ((cmdline_parser.present(color_def + ".OMIT") & 1) != 0)

          {

            // Entries are keyed by source name, so a later entry for the same source overwrites an
            // earlier one. OMIT and CMYK are stored as separations with those names, which
            // set_param_color_modifications recognises when writing them back.
            mod_colors[mod_source.get_name()] = new Pje_separation("OMIT", null);

          }

          else if ((cmdline_parser.present(color_def + ".CMYK") & 1) != 0)

          {

            mod_colors[mod_source.get_name()] = new Pje_separation("CMYK", null);

          }

          else if ((cmdline_parser.get_value(color_def + ".TARGET", out source_color) & 1) != 0)

          {

            // source_color is reused here as the out variable and now holds the TARGET text.
            target_color = Pje_separation.parse_color_info(source_color);

            if (target_color == null)

              return null;



            mod_colors[mod_source.get_name()] = target_color;

          }

        }

      }



      return mod_colors;

    }



    /// <summary> Set modified separation definitions in the modify qualifier node</summary>

    public static void set_param_color_modifications(Dictionary<string, Pje_separation> p_modified_colors, Xml_node p_modify_qualifier)

    {

      // Numbers are used only for named sources. They count up from 001 in dictionary enumeration
      // order, so the written entries stay gap-free as the reader's scan requires.
      int qtag = 1;

      string[] attributes;

      bool is_set_omit;

      bool is_set_cmyk;

      foreach (KeyValuePair<string, Pje_separation> pje_color in p_modified_colors)

      {

        string source_sep = pje_color.Key;

        Pje_separation color_info = pje_color.Value;



        string target_sep;

        string target_info;



        target_sep = color_info.get_name();

        target_info = color_info.get_visual();



        is_set_omit = false;

        is_set_cmyk = false;

        // An empty, "OMIT" or "NONE" target name is written as an omit. "CMYK" is written as a
        // CMYK conversion. Any other name is written as a source-to-target mapping.
        if (String.IsNullOrEmpty(target_sep) || target_sep == "OMIT" || target_sep == "NONE")

        {

          is_set_omit = true;

        }

        else if (target_sep == "CMYK")

        {

          is_set_cmyk = true;

        }



        // Only named sources consume a number. "DEFAULT" and "ALL" sources become a single COLOR
        // ALL qualifier, and for those sources only omit and CMYK are written; a mapping to
        // another target writes nothing.
        if (source_sep != "DEFAULT" && source_sep != "ALL")

        {

          if (is_set_omit)

          {

            // The attribute and value arrays line up by index. A null value goes with a bare flag,
            // and the source name is wrapped in parentheses. Example: source Cyan with omit at
            // number 1 gives COLOR 001 with SEP, OMIT and SOURCE=(Cyan).
            attributes = new String[] { "SEP", "OMIT", "SOURCE" };

            string[] color_val = new string[] { null, null, "(" + source_sep + ")" };

            Vms_cli.add_to_qualifier(p_modify_qualifier, "COLOR", qtag.ToString("D3"), attributes, color_val);

          }

          else if (is_set_cmyk)

          {

            attributes = new String[] { "SEP", "CMYK", "SOURCE" };

            string[] color_val = new string[] { null, null, "(" + source_sep + ")" };

            Vms_cli.add_to_qualifier(p_modify_qualifier, "COLOR", qtag.ToString("D3"), attributes, color_val);

          }

          else

          {

            attributes = new String[] { "SEP", "SOURCE", "TARGET" };

            string[] color_val = new string[] { null, "(" + source_sep + ")", target_sep };

            Vms_cli.add_to_qualifier(p_modify_qualifier, "COLOR", qtag.ToString("D3"), attributes, color_val);

          }

          qtag++;

        }

        else

        {

          if (is_set_omit)

          {

            Vms_cli.add_to_qualifier(p_modify_qualifier, "COLOR", "ALL", "OMIT");

          }

          else if (is_set_cmyk)

          {

            Vms_cli.add_to_qualifier(p_modify_qualifier, "COLOR", "ALL", "CMYK");

          }

        }

      }

    }



    /// <summary>Read parameter from cmdline parser object</summary>

    private static string get_cmdline_parameter_value(Vms_cli p_cmdline_parser, string p_parameter)

    {

      // A null parser yields null. The status returned by get_value is not checked, so the result
      // is whatever get_value wrote to its out argument.
      string value = null;

      if (p_cmdline_parser != null)

        p_cmdline_parser.get_value(p_parameter, out value);



      return value;

    }



    /// <summary>Read flag from cmdline parser object</summary>

    private static bool is_cmdline_parameter_present(Vms_cli p_cmdline_parser, string p_parameter)

    {

      // A null parser counts as "not present". Otherwise only the low bit of the status returned
      // by present decides the result.
      if (p_cmdline_parser == null)

        return false;

      if ((p_cmdline_parser.present(p_parameter) & 1) != 0)

        return true;



      return false;

    }



    /// <summary>Determine if copies count qualifiers sould be visible</summary>

    public static bool get_param_can_copies_count(Job_info p_job_info, Queue_info p_queue_info = null)

    {

      string main_action;

      string error;



      // The error text from the lookup is not examined. Only the returned value decides the
      // result.
      if (p_job_info != null)

        main_action = p_job_info.get_jobticket_param("main_action", out error);

      else

        main_action = p_queue_info.get_print_queue_parameter("main_action", out error);



      // Copies can be chosen when main_action is null, empty or exactly "DIRECTPROOF". Any other
      // value turns the copies setting off.
      if (!string.IsNullOrEmpty(main_action) && main_action != "DIRECTPROOF")

        return false;



      return true;

    }



    /// <summary> get copies count paramter </summary>

    public static int get_param_copies_count(Job_info p_job_info, Queue_info p_queue_info = null)

    {

      int num_copies;

      string copies_value;

      string error;



      if (p_job_info != null)

        copies_value = p_job_info.get_jobticket_param("CT60_PROOF_COPIES", out error);

      else

        copies_value = p_queue_info.get_print_queue_parameter("CT60_PROOF_COPIES", out error);



      // A lookup error gives 1 copy. A missing or non-numeric value without an error gives 0,
      // because Int32.TryParse sets its out value to 0 on failure. Negative numbers pass through
      // unchanged.
      if (!string.IsNullOrEmpty(error))

        return 1;



      Int32.TryParse(copies_value, out num_copies);

      return num_copies;

    }



    /// <summary> set copies count paramter </summary>

    public static void set_param_copies_count(Job_ticket_collection p_list, int p_copies_count)

    {

      p_list.add_job_ticket_param("CT60_PROOF_COPIES", p_copies_count.ToString());

    }



    /// <summary> Determine intentional document scale factor</summary>

    public static void get_param_scale_factor(Job_info p_job_info, Queue_info p_queue_info, out float p_scale_x, out float p_scale_y)

    {

      string param_s;

      string param_sy = null;

      string error;



      if (p_job_info != null)

        param_s = p_job_info.get_jobticket_param("CT60_PROOF_DOC_SCALE_X", out error);

      else

        param_s = p_queue_info.get_print_queue_parameter("CT60_PROOF_DOC_SCALE_X", out error);



      // The Y factor is read only when reading X raised no error, so an X error leaves param_sy
      // null.
      if (string.IsNullOrEmpty(error))

      {

        if (p_job_info != null)

          param_sy = p_job_info.get_jobticket_param("CT60_PROOF_DOC_SCALE_Y", out error);

        else

          param_sy = p_queue_info.get_print_queue_parameter("CT60_PROOF_DOC_SCALE_Y", out error);

      }



      // Any lookup error, or an X value that does not parse, sets both factors to 1.0. Invariant
      // culture means "0.5" parses the same under every locale.
      if (!string.IsNullOrEmpty(error) || !float.TryParse(param_s, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out p_scale_x))

      {

        p_scale_x = p_scale_y = 1.0f;

      }

      else

      {

        // An empty or unparsable Y copies X. Example: X "0.5" with Y "" gives 0.5 and 0.5.
        if (!float.TryParse(param_sy, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out p_scale_y))

          p_scale_y = p_scale_x;

      }

    }



    /// <summary> Set intentional document scale factor</summary>

    public static void set_param_scale_factor(Job_ticket_collection p_list, float p_scale_x, float p_scale_y)

    {

      // Invariant-culture text matches the getter's parsing. An equal Y is written as an empty
      // string, and the getter turns that back into a copy of X.
      p_list.add_job_ticket_param("CT60_PROOF_DOC_SCALE_X", p_scale_x.ToString(System.Globalization.CultureInfo.InvariantCulture));

      if (p_scale_x != p_scale_y)

        p_list.add_job_ticket_param("CT60_PROOF_DOC_SCALE_Y", p_scale_y.ToString(System.Globalization.CultureInfo.InvariantCulture));

      else

        p_list.add_job_ticket_param("CT60_PROOF_DOC_SCALE_Y", "");

    }



    /// <summary> Determine intentional document scale mode</summary>

    public static string get_param_scale_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_DOC_SCALE_MODE", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_DOC_SCALE_MODE", out error);



      // A lookup error or empty value gives "shrink_to_paper". Any other text is returned without
      // being checked against known modes.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "shrink_to_paper";



      return param;

    }



    /// <summary> Set intentional scale mode</summary>

    public static void set_param_scale_mode(Job_ticket_collection p_list, string p_value)

    {

      p_list.add_job_ticket_param("CT60_PROOF_DOC_SCALE_MODE", p_value);

    }



    /// <summary> Determine intentional document rotation mode</summary>

    public static string get_param_rotation_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_DOC_ORIENT_MODE", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_DOC_ORIENT_MODE", out error);



      // A lookup error or empty value gives "fit_to_paper". The text is not validated.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "fit_to_paper";



      return param;

    }



    /// <summary> Set intentional rotation mode</summary>

    public static void set_param_rotation_mode(Job_ticket_collection p_list, string p_value)

    {

      p_list.add_job_ticket_param("CT60_PROOF_DOC_ORIENT_MODE", p_value);

    }



    /// <summary> Determine intentional center layout mode</summary>

    public static string get_param_center_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_CENTER", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_CENTER", out error);



      // A lookup error or empty value gives "center_none". The text is not validated.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "center_none";



      return param;

    }



    /// <summary> Set intentional center layout mode</summary>

    public static void set_param_center_mode(Job_ticket_collection p_list, string p_value)

    {

      p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_CENTER", p_value);

    }



    /// <summary> Determine intentional two-sided printing mode</summary>

    public static Two_sided_mode get_param_two_sided_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;

      // Fields that are never assigned below keep whatever values Two_sided_mode's constructor
      // gives them.
      Two_sided_mode two_s_mode = new Two_sided_mode();



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_TWOSIDED", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_TWOSIDED", out error);



      // The reads are chained: each key is fetched only while no earlier lookup reported an error.
      // The first error stops all later reads, and the remaining fields keep their initial values.
      if (string.IsNullOrEmpty(error))

      {

        // Any value other than empty or "0" turns duplex on.
        if (!string.IsNullOrEmpty(param) && param != "0")

          two_s_mode.m_enabled = true;



        if (p_job_info != null)

          param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_ODD", out error);

        else

          param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_ODD", out error);

      }



      if (string.IsNullOrEmpty(error))

      {

        // Offsets are parsed by Basics.dds_parse_float. Odd and even sides each carry their own X
        // and Y offset.
        two_s_mode.m_offset_x_odd = Basics.dds_parse_float(param);



        if (p_job_info != null)

          param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_ODD", out error);

        else

          param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_ODD", out error);

      }



      if (string.IsNullOrEmpty(error))

      {

        two_s_mode.m_offset_y_odd = Basics.dds_parse_float(param);



        if (p_job_info != null)

          param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_EVEN", out error);

        else

          param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_EVEN", out error);

      }



      if (string.IsNullOrEmpty(error))

      {

        two_s_mode.m_offset_x_even = Basics.dds_parse_float(param);



        if (p_job_info != null)

          param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_EVEN", out error);

        else

          param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_EVEN", out error);

      }



      if (string.IsNullOrEmpty(error))

        two_s_mode.m_offset_y_even = Basics.dds_parse_float(param);



      return two_s_mode;

    }



    /// <summary> Set intentional two-sided printing mode</summary>

    public static void set_param_two_sided_mode(Job_ticket_collection p_list, Two_sided_mode p_two_s_mode)

    {

      // Writes the flag as "1"/"0" and all four offsets as invariant-culture text, in the forms
      // get_param_two_sided_mode reads back.
      if (p_two_s_mode.m_enabled)

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED", "1");

      else

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED", "0");



      p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_ODD", p_two_s_mode.m_offset_x_odd.ToString(System.Globalization.CultureInfo.InvariantCulture));

      p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_ODD", p_two_s_mode.m_offset_y_odd.ToString(System.Globalization.CultureInfo.InvariantCulture));

      p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_X_EVEN", p_two_s_mode.m_offset_x_even.ToString(System.Globalization.CultureInfo.InvariantCulture));

      p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_TWOSIDED_OFS_Y_EVEN", p_two_s_mode.m_offset_y_even.ToString(System.Globalization.CultureInfo.InvariantCulture));

    }



    /// <summary> Determine intentional mirroring mode </summary>

    public static bool get_param_layout_mirror_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_MIRROR", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_MIRROR", out error);



      // The mode is on only when there is no error and the value is neither empty nor "0". Any
      // other text, such as "no", counts as on.
      if (string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(param) && param != "0")

        return true;



      return false;

    }



    /// <summary> Set intentional mirror mode </summary>

    public static void set_param_layout_mirror_mode(Job_ticket_collection p_list, bool p_on_or_off)

    {

      if (p_on_or_off)

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_MIRROR", "1");

      else

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_MIRROR", "0");

    }



    /// <summary> Get known separation select table </summary>

    public static string[] get_known_sep_select()

    {

      string known_sep_select;

      string[] mod_known_sep_select;



      // The 15 known names are fixed in this order. Split creates a new array on each call, so a
      // caller can change the returned array without affecting later calls.
      known_sep_select = "C,M,Y,K,CM,CY,CK,MY,MK,YK,CMY,CMYK,SPOT,ALL,PRINTGRAY";



      mod_known_sep_select = known_sep_select.Split(','); 



      return mod_known_sep_select;

    }



    /// <summary> Determine intentional separation select mode </summary>

    public static string[] get_param_layout_sep_select(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;

      string[] sep_select;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_SEPSELECT", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_SEPSELECT", out error);



      // A lookup error or empty value selects "ALL". Split does not trim, so "C, M" yields "C" and
      // " M".
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        sep_select = new[] { "ALL" };

      else

        sep_select = param.Split(',');



      return sep_select;

    }



    /// <summary> Set intentional separation select mode </summary>

    public static void set_param_layout_sep_select(Job_ticket_collection p_list, List<string> p_separations)

    {

      string sep_select = null;

      if (p_separations != null && p_separations.Count > 0)

      {

        // PRINTGRAY is dropped when none of C, M, Y, K or SPOT is listed. The comparison is exact,
        // so "CM" does not count as containing "C". This removes the entry from the caller's own
        // list.
        if (!p_separations.Contains("C") && !p_separations.Contains("M") && !p_separations.Contains("Y") && !p_separations.Contains("K") && !p_separations.Contains("SPOT"))

        {

          p_separations.Remove("PRINTGRAY");

        }



        sep_select = string.Join(",", p_separations.ToArray());

      }



      // A null or empty list, or a list that held only PRINTGRAY, ends up empty and is stored as
      // "ALL".
      if (string.IsNullOrEmpty(sep_select))

      {

        sep_select = "ALL";

      }



      p_list.add_job_ticket_param("CT60_PROOF_SEPSELECT", sep_select);

    }



    /// <summary> Determine intentional invert mode </summary>

    public static bool get_param_layout_invert_mode(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_LAYOUT_INVERT", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_LAYOUT_INVERT", out error);



      // The mode is on only when there is no error and the value is neither empty nor "0".
      if (string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(param) && param != "0")

        return true;



      return false;

    }



    /// <summary> Set intentional invert mode </summary>

    public static void set_param_layout_invert_mode(Job_ticket_collection p_list, bool p_on_or_off)

    {

      if (p_on_or_off)

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_INVERT", "1");

      else

        p_list.add_job_ticket_param("CT60_PROOF_LAYOUT_INVERT", "0");

    }



    /// <summary> Determine proof preview option </summary>

    public static bool get_param_preview_option(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_PROOF_MANUAL_START", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_PROOF_MANUAL_START", out error);



      // Preview (manual start) is on only when there is no error and the value is neither empty
      // nor "0".
      if (string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(param) && param != "0")

        return true;



      return false;

    }



    /// <summary> Set preview option </summary>

    public static void set_param_preview_option(Job_ticket_collection p_list, bool p_on_or_off)

    {

      if (p_on_or_off)

        p_list.add_job_ticket_param("CT60_PROOF_MANUAL_START", "1");

      else

        p_list.add_job_ticket_param("CT60_PROOF_MANUAL_START", "0");

    }



    /// <summary> Read softproof ICC profile to use</summary>

    public static string get_param_softproof_profile(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("reco_softproof_icc_out", out error);

      else

        param = p_queue_info.get_print_queue_parameter("reco_softproof_icc_out", out error);



      // A lookup error or missing profile gives an empty string, never null.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "";



      return param;

    }



    /// <summary> Determine softproof option </summary>

    public static bool get_param_softproof_option(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_GENERATE_SOFTPROOF", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_GENERATE_SOFTPROOF", out error);



      // Softproof generation is on only when there is no error and the value is neither empty nor
      // "0".
      if (string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(param) && param != "0")

        return true;



      return false;

    }



    /// <summary> Set softproof option </summary>

    public static void set_param_softproof_option(Job_ticket_collection p_list, bool p_on_or_off)

    {

      if (p_on_or_off)

        p_list.add_job_ticket_param("CT60_GENERATE_SOFTPROOF", "1");

      else

        p_list.add_job_ticket_param("CT60_GENERATE_SOFTPROOF", "0");

    }



    /// <summary> Certification: determine the print object to use</summary>

    public static string get_param_certify_job_print_object(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("cp_certification_print_object", out error);

      else

        param = p_queue_info.get_print_queue_parameter("cp_certification_print_object", out error);



      // A lookup error or missing value gives an empty string, never null.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "";



      return param;

    }



    /// <summary> Certification: determine if the job is to be certified</summary>

    public static bool get_param_certify_job_option(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_CERTIFY_JOB", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_CERTIFY_JOB", out error);



      // Certification is on only when there is no error and the value is neither empty nor "0".
      if (string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(param) && param != "0")

        return true;



      return false;

    }



    /// <summary> Certification: set the job is to be certified</summary>

    public static void set_param_certify_job_option(Job_ticket_collection p_list, bool p_on_or_off)

    {

      if (p_on_or_off)

        p_list.add_job_ticket_param("CT60_CERTIFY_JOB", "1");

      else

        p_list.add_job_ticket_param("CT60_CERTIFY_JOB", "0");

    }



    /// <summary> Certification: Handle minimum certificate status</summary>

    public static string get_param_certify_status_minimum(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("CT60_CERTIFY_STATUS_MINIMUM", out error);

      else

        param = p_queue_info.get_print_queue_parameter("CT60_CERTIFY_STATUS_MINIMUM", out error);



      // A lookup error or empty value gives "MISS". Any other text is returned unchecked.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "MISS";



      return param;

    }



    /// <summary> Certification: Set minimum certificate status</summary>

    public static void set_param_certify_status_minimum(Job_ticket_collection p_list, string p_value)

    {

      p_list.add_job_ticket_param("CT60_CERTIFY_STATUS_MINIMUM", p_value);

    }



    /// <summary> Get SMTP server host name</summary>

    public static string get_param_smtp_server()

    {

      string smtp_server;

      string error;



      // This is read from system-wide parameters, not from the job or queue. A lookup error or
      // empty value gives an empty string.
      smtp_server = System_info.get_system_parameter("SYSTEM_SMTP_SERVERNAME", out error, false);

      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(smtp_server))

        smtp_server = "";



      return smtp_server;

    }



    /// <summary> Get system's email address</summary>

    public static string get_param_sys_email_addr()

    {

      string smtp_mail_addr;

      string error;



      // A lookup error or missing value gives an empty string from the system parameters.
      smtp_mail_addr = System_info.get_system_parameter("SYSTEM_EMAIL_ADDRESS", out error, false);

      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(smtp_mail_addr))

        smtp_mail_addr = "";



      return smtp_mail_addr;

    }



    /// <summary> Determine the email notification recipient</summary>

    public static string get_param_notification_email(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;



      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("mail_recipient", out error);

      else

        param = p_queue_info.get_print_queue_parameter("mail_recipient", out error);



      // A lookup error or missing recipient gives an empty string, never null.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "";



      return param;

    }



    /// <summary> Set the email notification recipient</summary>

    public static void set_param_notification_email(Job_ticket_collection p_list, string p_value)

    {

      p_list.add_job_ticket_param("mail_recipient", p_value);

    }



    /// <summary>Determine the email event list to notify on recipient</summary>

    public static string get_param_notification_events(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      string error;

      if (p_job_info != null)

        param = p_job_info.get_jobticket_param("mail_on_events", out error);

      else

        param = p_queue_info.get_print_queue_parameter("mail_on_events", out error);



      // The raw comma-separated event list is returned; an error or missing value gives an empty
      // string.
      if (!string.IsNullOrEmpty(error) || string.IsNullOrEmpty(param))

        param = "";



      return param;

    }



    /// <summary> Get reference email event list </summary>

    public static System.Collections.Specialized.OrderedDictionary get_known_notification_events()

    {

      System.Collections.Specialized.OrderedDictionary info_dict;



      // OrderedDictionary keeps insertion order, and set_param_notification_events_ex writes
      // events in that order. A new dictionary is built on each call with 18 keys, all false.
      info_dict = new System.Collections.Specialized.OrderedDictionary();



      info_dict["all_events"] = false;

      info_dict["info"] = false;

      info_dict["success"] = false;

      info_dict["warning"] = false;

      info_dict["error"] = false;

      info_dict["fatal"] = false;

      info_dict["generate_softproof_begin"] = false;

      info_dict["generate_softproof_end"] = false;

      info_dict["reconstruct_begin"] = false;

      info_dict["reconstruct_end"] = false;

      info_dict["print_begin"] = false;

      info_dict["print_end"] = false;

      info_dict["added_to_scatterq"] = false;

      info_dict["requested_certification"] = false;

      info_dict["copied_to_error_folder"] = false;

      info_dict["copied_to_success_folder"] = false;

      info_dict["copied_to_output_folder"] = false;

      info_dict["copied_to_unknown_folder"] = false;



      return info_dict;

    }



    /// <summary> Get email event list </summary>

    public static System.Collections.Specialized.OrderedDictionary get_param_notification_events_ex(Job_info p_job_info, Queue_info p_queue_info)

    {

      string param;

      System.Collections.Specialized.OrderedDictionary info_dict;



      info_dict = get_known_notification_events();



      param = get_param_notification_events(p_job_info, p_queue_info);

      if (string.IsNullOrEmpty(param))

        return info_dict;



      // Each listed tag is set to true. A tag that is not a known event is added as a new key at
      // the end. Tags are not trimmed: "info, error" turns on "info", adds " error" as a new key,
      // and leaves "error" false.
      string[] tags = param.Split(new char[] { ',' });



      foreach (string tag in tags)

        info_dict[tag] = true;



      return info_dict;

    }



    /// <summary> Set email event list </summary>

    public static void set_param_notification_events_ex(Job_ticket_collection p_list, System.Collections.Specialized.OrderedDictionary p_event_select)

    {

      System.Text.StringBuilder sb;



      sb = new System.Text.StringBuilder();

      // Only entries whose value is a boxed bool equal to true are written. Any other value,
      // including a non-bool, becomes null through the as-cast and is skipped.
      foreach (System.Collections.DictionaryEntry elem in p_event_select)

      {

        string evt = elem.Key as string;

        bool? mode = elem.Value as bool?;



        if (mode == true)

        {

          // A comma is written only between names, so there is no leading or trailing comma. When
          // nothing is selected, an empty string is stored.
          if (sb.Length > 0)

            sb.Append(",");



          sb.Append(evt);

        }

      }



      p_list.add_job_ticket_param("mail_on_events", sb.ToString());

    }



    /// <summary>Determine if notification is desired</summary>

    public static bool is_email_notification_desired(string p_event_list, Job_info p_job_info, Queue_info p_queue_info)

    {

      System.Collections.Specialized.OrderedDictionary mail_events;



      mail_events = get_param_notification_events_ex(p_job_info, p_queue_info);

      if (mail_events.Count == 0)

        return false;



      // When all_events is true, every event notifies regardless of p_event_list.
      if (Equals(mail_events["all_events"], true))

        return true;



      // p_event_list must be non-null. For a name that is not in the dictionary, the indexer
      // returns null, which never equals true. Example: events "print_end,error" checked against a
      // stored list of "error" returns true.
      foreach (string s in p_event_list.Split(new char[] { ',' }))

      {

        if (Equals(mail_events[s], true))

          return true;

      }



      return false;

    }

  }



}

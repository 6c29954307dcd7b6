using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  /// <summary>
  /// A convenience class to carry all the information about the retargetting.
  /// </summary>
  public class Retarget_info
  {
    /// <summary>
    /// The control for which to use the retargetted dialog.
    /// </summary>
    public UserControl m_target_control;

    /// <summary>
    /// The name of the dialog to use for the retargetted msgbox.
    /// </summary>
    public string m_dialog_to_retarget;

    /// <summary>
    /// The dictionary that maps control names to values.
    /// </summary>

    public Dictionary<string, object> m_control_name_map;
    /// <summary>
    /// Retarget flags carry the information about whether we should 
    /// reuse custom dialogs.
    /// </summary>
    public Retarget_flags m_retarget_flags;

    ///<summary>
    ///Information about where to find the custom XAML dialogs.
    ///</summary>
    public Wpf_dialog_resource m_dialog_resource;
  }
}

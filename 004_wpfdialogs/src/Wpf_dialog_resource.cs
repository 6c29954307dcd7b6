namespace wpfdialogs
{
  /// <summary>
  /// Where to find the custom XAML dialogs (see Retarget_info).
  /// </summary>
  public class Wpf_dialog_resource
  {
  }
}

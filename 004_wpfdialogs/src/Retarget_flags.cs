using System;

namespace wpfdialogs
{
  /// <summary>
  /// Whether the retargetting should reuse custom dialogs (see Retarget_info).
  /// </summary>
  [Flags]
  public enum Retarget_flags
  {
  }
}

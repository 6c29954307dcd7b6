/*
 * Shared definitions for a WPF dialog layer: a static holder for one IDlgmgr instance, integer
 * flag and code constants, per-control tag-data records, and a bindable grid row type with its
 * observable collection. set_this_dlgmgr replaces the single static reference that Current
 * returns, so callers see null until it is first called. The tag-data classes are plain public
 * field bags, and the canvas and datagrid variants extend the base record with cursor-area and
 * row-styling state. Grid rows raise change notification only for their tri-state checkbox value,
 * while the collection type notifies on row insertions and removals.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

namespace Dorvotro {
    public class Dlgmgr {
        /// <summary>
        /// Starts as null and is one process-wide reference, replaced whole by each call to
        /// set_this_dlgmgr, with no locking.
        /// </summary>
        private static IDlgmgr m_current_dlgmgr = null;

        public static IDlgmgr Current { get { return m_current_dlgmgr; } }

        /// <summary>
        /// Overwrites the reference unconditionally, so passing null clears it and Current then
        /// returns null.
        /// </summary>
        public static void set_this_dlgmgr(IDlgmgr p_dlgmgr)
        {
            m_current_dlgmgr = p_dlgmgr;
        }

        /// <summary>
        /// Each of these values is a distinct single bit, so they combine with bitwise OR into one
        /// int and are tested with bitwise AND; for example, is_selected | color_icons gives 0x3.
        /// </summary>
        public const int k_set_row_flags_is_selected = 0x00000001;
        public const int k_set_row_flags_color_icons = 0x00000002;
        public const int k_set_row_flags_split_color_icons = 0x00000004;
        public const int k_datagrid_flags_use_select_icons = 0x00000008;
        public const int k_datagrid_flags_toggle_select = 0x00000010;
        public const int k_datagrid_flags_no_selection = 0x00000020;
        public const int k_datagrid_flags_multi_select = 0x00000040;
        public const int k_datagrid_flags_row_dependent_foreground = 0x00000080;
        public const int k_datagrid_flags_row_dependent_background = 0x00000100;
        public const int k_datagrid_flags_row_dependent_font_info = 0x00000200;

        /// <summary>
        /// Unlike the flags above, these are mutually exclusive codes rather than bits.
        /// </summary>
        public const int k_datagrid_item_selected = 0;
        public const int k_datagrid_item_deselected = 1;
        public const int k_datagrid_item_last_select = 2;

        public const int k_draw_pattern_normal = 0;
        public const int k_draw_pattern_dot = 1;
        public const int k_draw_pattern_dash = 2;

        /// <summary>
        /// The modifier masks are single bits that can be OR-ed, so shift plus control gives 0x0C.
        /// </summary>
        public const int k_dlg_keyboard_m_shift = 0x04;
        public const int k_dlg_keyboard_m_control = 0x08;
        public const int k_dlg_keyboard_m_alt = 0x20;
        public const int k_dlg_keyboard_m_command = 0x40;

        /// <summary>
        /// It shares the value 0x1 with k_set_row_flags_is_selected, so which flag a set bit means
        /// depends on the call the flags word is passed to.
        /// </summary>
        public const int k_set_text_use_original_foreground = 0x1;
    }

    /// <summary>
    /// Per-control record that the canvas and datagrid variants below extend with their own state.
    /// </summary>
    public class Dlgmgr_tag_data {
        public int m_control_id = 0;
        public IntPtr m_user_data = IntPtr.Zero;
        public bool m_ignore_selection_changes = false;
        public System.Windows.Media.Brush m_original_foreground = null;
        public bool m_in_combobox_selection = false;
        public bool m_dynamic_tooltip = false;

        public wpfdialogs.Wpf_dialog_resource m_wpf_dlg_resource;
    }

    /// <summary>
    /// Rectangle given by its low and high corner coordinates, plus integer identifiers for the
    /// area.
    /// </summary>
    public class Cursor_area
    {
        public double m_low_x;
        public double m_low_y;
        public double m_high_x;
        public double m_high_y;
        public int m_hit_area;
        public int m_id;
        public int m_behavior;
    }

    public class Canvas_tag_data : Dlgmgr_tag_data {
        public List<Cursor_area> m_cursor_area_list = null;
        public Cursor m_default_cursor = null;
        public Cursor m_current_cursor = null;
    }

    /// <summary>
    /// The default, next and cached groups each hold parallel arrays for foreground, selected
    /// foreground, background, selected background and font weight, and the default and cached
    /// groups also have string counterparts.
    /// </summary>
    public class Datagrid_tag_data : Dlgmgr_tag_data {
        public System.Windows.Media.Brush[] m_default_row_colors = null;
        public System.Windows.Media.Brush[] m_default_row_colors_sel = null;
        public System.Windows.Media.Brush[] m_default_row_back_colors = null;
        public System.Windows.Media.Brush[] m_default_row_back_colors_sel = null;
        public System.Windows.FontWeight[] m_default_row_font_weights = null;
        public string m_default_row_colors_string = "";
        public string m_default_row_colors_sel_string = "";
        public string m_default_row_back_colors_string = "";
        public string m_default_row_back_colors_sel_string = "";
        public string m_default_row_font_flags_string = "";
        public bool m_row_dependent_foreground = false;
        public bool m_row_dependent_background = false;
        public bool m_row_dependent_font_info = false;

        public System.Windows.Media.Brush[] m_next_row_colors = null;
        public System.Windows.Media.Brush[] m_next_row_colors_sel = null;
        public System.Windows.Media.Brush[] m_next_row_back_colors = null;
        public System.Windows.Media.Brush[] m_next_row_back_colors_sel = null;
        public System.Windows.FontWeight[] m_next_row_font_weights = null;
        public int m_next_row_number = -1;

        public System.Windows.Media.Brush[] m_cached_row_colors = null;
        public System.Windows.Media.Brush[] m_cached_row_colors_sel = null;
        public System.Windows.Media.Brush[] m_cached_row_back_colors = null;
        public System.Windows.Media.Brush[] m_cached_row_back_colors_sel = null;
        public System.Windows.FontWeight[] m_cached_row_font_weights = null;
        public string m_cached_row_colors_string = "";
        public string m_cached_row_colors_sel_string = "";
        public string m_cached_row_back_colors_string = "";
        public string m_cached_row_back_colors_sel_string = "";
        public string m_cached_row_font_flags_string = "";

        public bool m_no_selection = false;
        public bool m_select_by_checkbox = false;
        public bool m_in_selection_changed_handler = false;
        public string m_saved_tooltip = null;
    }

    public class Data_grid_row : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing field for the tri-state checkbox value, where null is the third state that bool?
        /// allows.
        /// </summary>
        private bool? _m_is_checked = null;
        public int m_dlgmgr_index;

        public System.Windows.Media.SolidColorBrush m_icon_1_color { get; set; }
        public System.Windows.Media.SolidColorBrush m_icon_2_color { get; set; }

        public bool? m_is_checked
        {
            get => _m_is_checked;
            set
            {
                // Comparing first means that setting the same value raises no PropertyChanged, so
                // bindings are not refreshed needlessly.
                if (_m_is_checked != value)
                {
                    _m_is_checked = value;
                    OnPropertyChanged("m_is_checked");
                }
            }
        }

        /// <summary>
        /// These auto-properties raise no change notification, so assigning a new array after
        /// binding does not by itself update the bound view.
        /// </summary>
        public string[] m_row_strings { get; set; }
        public System.Windows.Media.Brush[] m_row_colors { get; set; }
        public System.Windows.Media.Brush[] m_row_colors_sel { get; set; }
        public System.Windows.Media.Brush[] m_row_back_colors { get; set; }
        public System.Windows.Media.Brush[] m_row_back_colors_sel { get; set; }
        public System.Windows.FontWeight[] m_row_font_weights { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null dereference.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// ObservableCollection notifies bound controls when rows are added, removed or moved, but not
    /// when a row's own fields change.
    /// </summary>
    public class Data_grid_row_list : System.Collections.ObjectModel.ObservableCollection<Data_grid_row> {}
}

/*
 * Defines a switch control with a bool IsOn dependency property, false by default, that drives its
 * look. Each change to IsOn runs a callback that moves the knob and recolors the track.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GetADoc {
    /// <summary>
    /// 言語切り替えスイッチ。IsOn が true なら英語、false なら日本語の表示
    /// </summary>
    public partial class ToggleSwitch : UserControl
    {
        /// <summary>
        /// The callback is registered in the metadata, so setting IsOn from a binding, a style or
        /// code all update the visuals. WPF calls it only when the value changes, so the default
        /// false never triggers it.
        /// </summary>
        public static readonly DependencyProperty IsOnProperty = DependencyProperty.Register(
            "IsOn", typeof(bool), typeof(ToggleSwitch), new PropertyMetadata(false, OnIsOnChanged));

        public bool IsOn
        {
            get { return (bool)GetValue(IsOnProperty); }
            set { SetValue(IsOnProperty, value); }
        }

        public ToggleSwitch()
        {
            InitializeComponent();
        }

        //ONはつまみを右に寄せて色を付け、OFFは左に戻す
        private static void OnIsOnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Knob and Track are named elements that InitializeComponent creates.
            ToggleSwitch toggleSwitch = (ToggleSwitch)d;
            bool on = (bool)e.NewValue;
            toggleSwitch.Knob.HorizontalAlignment = on ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            toggleSwitch.Track.Background = on ? Brushes.DodgerBlue : Brushes.LightGray;
        }
    }
}

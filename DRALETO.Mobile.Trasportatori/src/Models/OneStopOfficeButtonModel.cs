/*
 * Bindable description of one button: it carries localization config, a colour, an enabled flag, a
 * height, a click handler, a placeholder map and arrow settings. Only ButtonClick, ArrowVisibility
 * and ArrowRowHeight raise PropertyChanged, and each does so only when the new value differs from
 * the stored one. The other properties change silently, so a bound view sees them only when it
 * first reads them or rebinds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Mobile.Trasportatori.Models
{
    public class OneStopOfficeButtonModel : INotifyPropertyChanged
    {
        #region Fields

        private EventHandler _buttonClick;
        private Dictionary<string, string> _placeholder;
        private bool _arrowVisibility;
        private int _arrowRowHeight;

        #endregion

        #region Properties

        public LocalizationConfig<DRIVERLocalizationKeys> LocalizationCode { get; set; }
        public Color BackgrounStepColor { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Defaults to 150 when not set; as an auto-property it never notifies.
        /// </summary>
        public int Height { get; set; } = 150;
        public EventHandler ButtonClick
        {
            get => _buttonClick;
            set
            {
                // Delegates compare equal when they have the same target and method list, so
                // assigning an equal handler raises no event.
                if (_buttonClick != value)
                {
                    _buttonClick = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(nameof(ButtonClick)));
                    }
                }
            }
        }

        public Dictionary<string, string> Placeholder
        {
            get => _placeholder;
            set
            {
                // Only the reference is compared and no PropertyChanged is raised, so neither
                // edits inside the same dictionary nor a swap to a new one reach bindings until
                // they reread.
                if (_placeholder != value)
                {
                    _placeholder = value;
                }
            }
        }

        public bool ArrowVisibility
        {
            get => _arrowVisibility;
            set
            {
                if (_arrowVisibility != value)
                {
                    _arrowVisibility = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(nameof(ArrowVisibility)));
                    }
                }
            }
        }
        public int ArrowRowHeight
        {
            get => _arrowRowHeight;
            set
            {
                if (_arrowRowHeight != value)
                {
                    _arrowRowHeight = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(nameof(ArrowRowHeight)));
                    }
                }
            }
        }
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

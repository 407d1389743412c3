/*
 * Shows ten random integer values, and converts any one of them to label text either as raw units
 * or in billions. The window's single DataView is its DataContext. The button toggles the view's
 * DisplayUnits and NumDecimals. Each change raises PropertyChanged so that bindings reading these
 * properties refresh. AxisLabelConverter takes a value, a divisor and a decimal count, divides the
 * value by the divisor and formats the result to that many decimals.
 */
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;

namespace AxisDataTemplateAndFormat
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// The one instance used as the DataContext. Its constructor has already filled DataList
        /// before the window binds to it.
        /// </summary>
        DataView ListDataView = new DataView();
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = ListDataView;
        }

        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            // Only a DisplayUnits of exactly 1 switches to billions. Any other value resets to raw
            // units with no decimals.
            if (ListDataView.DisplayUnits == 1)
            {
                ListDataView.DisplayUnits = 1000000000;
                ListDataView.NumDecimals = 2;
            }
            else
            {
                ListDataView.DisplayUnits = 1;
                ListDataView.NumDecimals = 0;
            }
        }
    }

    public class Data
    {
        private DataView _parent;
        public DataView Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        private double _label;
        public double Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        private int _value;
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }

    /// <summary>
    /// Each setter raises PropertyChanged only when the new value differs, so assigning the same
    /// value again sends no notification.
    /// </summary>
    public class DataView : INotifyPropertyChanged
    {
        private int _displayUnits = 1;
        public int DisplayUnits
        {
            get
            {
                return _displayUnits;
            }
            set
            {
                if (_displayUnits != value)
                {
                    _displayUnits = value;
                    OnPropertyChanged("DisplayUnits");
                }
            }
        }

        private int _numDecimals = 0;
        public int NumDecimals
        {
            get
            {
                return _numDecimals;
            }
            set
            {
                if (_numDecimals != value)
                {
                    _numDecimals = value;
                    OnPropertyChanged("NumDecimals");
                }
            }
        }

        private List<Data> _data = new List<Data>();
        public List<Data> DataList
        {
            get
            {
                return _data;
            }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("DataList");
                }
            }
        }

        public DataView()
        {
            Random random = new Random();
            for (int i = 0; i < 10; i++)
            {
                // Next(1500000000) yields 0 through 1,499,999,999, which fits in an int. Label is
                // in [0, 1).
                DataList.Add(new Data() { Parent = this, Label = random.NextDouble(), Value = random.Next(1500000000) });
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(sender, e);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected delegate void PropertyChangedDelegate(object sender, string propertyName);
    }

    public class AxisLabelConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns empty text while any bound input is still unset, for example before the
            // DataContext resolves.
            if (Array.IndexOf(values, DependencyProperty.UnsetValue) >= 0)
                return string.Empty;

            // The inputs are expected in the order value, divisor, decimals. For example,
            // 1234567890 / 1000000000 gives 1.23456789, and "N2" formats it as "1.23". With
            // divisor 1 and "N0", en-US culture gives "1,234,567,890".
            double value = System.Convert.ToDouble(values[0], culture) / (int)values[1];
            return value.ToString("N" + (int)values[2], culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The conversion is one-way, and converting back throws.
            throw new NotImplementedException();
        }
    }
}

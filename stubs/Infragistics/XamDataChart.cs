// Stand-in for Infragistics' XamDataChart, which no package registry serves here: it holds only the
// types and members that AxisDataTemplateAndFormat uses, so that the program builds and its window loads.
// It draws nothing. Where the real Infragistics chart is licensed, reference it instead of this project.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
    public class XamDataChart : Control
    {
        private readonly Collection<Axis> _axes = new Collection<Axis>();
        public Collection<Axis> Axes
        {
            get
            {
                return _axes;
            }
        }

        private readonly Collection<Series> _series = new Collection<Series>();
        public Collection<Series> Series
        {
            get
            {
                return _series;
            }
        }
    }

    public class Axis : Control
    {
        private object _label;
        /// <summary>
        /// Label is a plain property in this stub, whereas the real Axis backs it with a dependency
        /// property, so a XAML Binding on it fails here.
        /// </summary>
        public object Label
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
    }

    public class NumericYAxis : Axis
    {
    }

    public class CategoryXAxis : Axis
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(CategoryXAxis));
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }
    }

    public class Series : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(Series));
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }
    }

    public class ColumnSeries : Series
    {
        private string _valueMemberPath;
        /// <summary>
        /// ValueMemberPath is also a plain property in this stub rather than a dependency property
        /// as on the real series, and no column ever reads the member it names.
        /// </summary>
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
            }
        }

        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxis", typeof(CategoryXAxis), typeof(ColumnSeries));
        public CategoryXAxis XAxis
        {
            get
            {
                return (CategoryXAxis)GetValue(XAxisProperty);
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }

        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register("YAxis", typeof(NumericYAxis), typeof(ColumnSeries));
        public NumericYAxis YAxis
        {
            get
            {
                return (NumericYAxis)GetValue(YAxisProperty);
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }
    }
}

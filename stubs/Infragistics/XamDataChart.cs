// Stand-in for Infragistics' XamDataChart, which no package registry serves here: it holds only the
// types and members that AxisDataTemplateAndFormat uses, so that the program builds and its window loads.
// It draws nothing. Where the real Infragistics chart is licensed, reference it instead of this project.
using System.Collections.ObjectModel;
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
    }

    public class Axis : Control
    {
    }

    public class NumericYAxis : Axis
    {
    }

    public class CategoryXAxis : Axis
    {
    }
}

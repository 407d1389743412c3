/*
 * Tests a new DataView: that it builds ten items which point back to it, and that DisplayUnits and
 * NumDecimals raise PropertyChanged only when their value changes. Each test makes its own view
 * and shares no state with the others.
 */
using System.Collections.Generic;
using Xunit;

namespace AxisDataTemplateAndFormat.Tests
{
    public class DataViewTests
    {
        [Fact]
        public void MakesTenDataItemsOwnedByTheViewWithValuesUnderOnePointFiveBillion()
        {
            DataView view = new DataView();

            Assert.Equal(10, view.DataList.Count);
            Assert.All(view.DataList, data =>
            {
                Assert.Same(view, data.Parent);
                Assert.InRange(data.Value, 0, 1499999999);
            });
        }

        [Fact]
        public void DisplayUnitsAndNumDecimalsRaisePropertyChangedOnceWithTheirNameWhenChanged()
        {
            DataView view = new DataView();
            List<string> raised = new List<string>();
            view.PropertyChanged += (sender, e) =>
            {
                Assert.Same(view, sender);
                raised.Add(e.PropertyName);
            };

            view.DisplayUnits = 1000000000;
            view.NumDecimals = 2;

            // The sequence comparison also checks order and count, so a repeated, missing or
            // reordered event fails.
            Assert.Equal(new[] { "DisplayUnits", "NumDecimals" }, raised);
        }

        [Fact]
        public void DisplayUnitsAndNumDecimalsRaiseNothingWhenSetToTheValueTheyHold()
        {
            DataView view = new DataView();
            List<string> raised = new List<string>();
            view.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // These values are what the test expects a new view to hold, so neither setter may
            // raise an event.
            view.DisplayUnits = 1;
            view.NumDecimals = 0;

            Assert.Empty(raised);
        }
    }
}

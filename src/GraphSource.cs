/*
 * Graph source for the diagram, typed to OrgItem nodes and OrgLink links.
 */
namespace WpfApplication1
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

    public class GraphSource : ObservableGraphSourceBase<OrgItem, OrgLink>
    {
        public GraphSource()
        {
        }

    }
}

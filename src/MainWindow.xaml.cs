/*
 * Builds a three-level org tree when the window is constructed and binds it to the diagram. One
 * button lays the diagram out as a tip-over tree from a root shape, using A* routing, and then
 * sets which side of each shape every connection attaches to. A second button reapplies only those
 * sides. SetUpConnectors reads rootShape, which only LayoutDiagram sets, so before any layout it
 * is null and every connection gets Bottom-to-Left.
 */
namespace WpfApplication1
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Diagrams.Core;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            BindGraphSource();
        }

        private void BindGraphSource()
        {
            GraphSource graphSource = new GraphSource();

            var ceo = new OrgItem { Label = "CEO" };
            graphSource.AddNode(ceo);

            // One CEO, two managers under it and two team leads under each manager make seven
            // nodes and six links.
            for (int i = 0; i < 2; i++)
            {
                var manager = new OrgItem { Label = "Manager " + i };
                graphSource.AddNode(manager);

                graphSource.AddLink(new OrgLink(ceo, manager));

                for (int j = 0; j < 2; j++)
                {
                    // Concatenation runs left to right on strings, so i=1, j=0 gives the label
                    // suffix 1.0.
                    var tl = new OrgItem { Label = "Team LEad" + i+"."+j };
                    graphSource.AddNode(tl);

                    graphSource.AddLink(new OrgLink(manager, tl));
                }
            }

            this.diagram.GraphSource = graphSource;
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            this.LayoutDiagram(null);
        }

        private void LayoutDiagram(IShape rootshape)
        {
            var treeSettings = new TreeLayoutSettings()
            {
                TreeLayoutType = TreeLayoutType.TipOverTree,
                VerticalDistance = 100,
                UnderneathHorizontalOffset = 80,
                UnderneathVerticalTopOffset = 50,
                UnderneathVerticalSeparation = 60,
            };

            treeSettings.Roots.Clear();

            // A null argument falls back to the diagram's first shape, and the chosen root is
            // stored for SetUpConnectors.
            this.rootShape = rootshape ?? this.diagram.Shapes[0];
            treeSettings.Roots.Add(this.rootShape);

            this.diagram.RoutingService.Router = new AStarRouter(this.diagram);

            this.diagram.Layout(LayoutType.Tree, treeSettings);

            SetUpConnectors();
        }

        IShape rootShape;

        private void RadButton_Click_2(object sender, RoutedEventArgs e)
        {
            SetUpConnectors();
        }

        private void SetUpConnectors()
        {
            foreach (IConnection c in this.diagram.Connections)
            {
                // Links out of the root go bottom to top, and every other link leaves the bottom
                // and enters the target's left side.
                if (c.Source == this.rootShape)
                {
                    c.SourceConnectorPosition = "Bottom";
                    c.TargetConnectorPosition = "Top";
                }
                else
                {
                    c.SourceConnectorPosition = "Bottom";
                    c.TargetConnectorPosition = "Left";
                }
            }
        }
    }
}

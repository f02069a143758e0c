// Stand-in for Telerik UI for WPF, which no registry here serves: only the members that src/ calls.
// It stands in for the library's renderer and layout engine: the diagram draws nothing, and Layout and
// the router move nothing. Replace this project reference with the real library's assemblies.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    using Telerik.Windows.Diagrams.Core;

    /// <summary>
    /// A plain button.
    /// </summary>
    public class RadButton : Button
    {
    }

    /// <summary>
    /// Diagram that makes one shape per node and one connection per link of its graph source.
    /// </summary>
    public class RadDiagram : Control
    {
        private IGraphSource graphSource;

        public IList<IShape> Shapes { get; } = new List<IShape>();

        public IList<IConnection> Connections { get; } = new List<IConnection>();

        public RoutingService RoutingService { get; } = new RoutingService();

        /// <summary>
        /// Setting it replaces the shapes, in the order the nodes were added, and the connections.
        /// </summary>
        public IGraphSource GraphSource
        {
            get
            {
                return this.graphSource;
            }

            set
            {
                this.graphSource = value;
                this.Shapes.Clear();
                this.Connections.Clear();
                var shapes = new Dictionary<object, IShape>();
                foreach (object node in value.Items)
                {
                    var shape = new Shape { Content = node };
                    shapes.Add(node, shape);
                    this.Shapes.Add(shape);
                }

                foreach (ILink link in value.Links)
                {
                    this.Connections.Add(new Connection { Source = shapes[link.Source], Target = shapes[link.Target] });
                }
            }
        }

        /// <summary>
        /// Stands in for the layout engine: moves no shape.
        /// </summary>
        public void Layout(LayoutType type, TreeLayoutSettings settings)
        {
        }

        private class Shape : IShape
        {
            public object Content { get; set; }
        }

        private class Connection : IConnection
        {
            public IShape Source { get; set; }

            public IShape Target { get; set; }

            public string SourceConnectorPosition { get; set; }

            public string TargetConnectorPosition { get; set; }
        }
    }
}

namespace Telerik.Windows.Diagrams.Core
{
    using System.Collections;
    using System.Collections.Generic;

    using Telerik.Windows.Controls;

    public enum LayoutType
    {
        Tree,
    }

    public enum TreeLayoutType
    {
        TipOverTree,
    }

    /// <summary>
    /// A diagram shape; Content holds its node.
    /// </summary>
    public interface IShape
    {
        object Content { get; }
    }

    /// <summary>
    /// A diagram connection between the shapes of a link's two ends.
    /// </summary>
    public interface IConnection
    {
        IShape Source { get; }

        IShape Target { get; }

        string SourceConnectorPosition { get; set; }

        string TargetConnectorPosition { get; set; }
    }

    /// <summary>
    /// Nodes and links that a diagram is built from.
    /// </summary>
    public interface IGraphSource
    {
        IEnumerable Items { get; }

        IEnumerable<ILink> Links { get; }
    }

    /// <summary>
    /// A link from its source node to its target node.
    /// </summary>
    public interface ILink
    {
        object Source { get; }

        object Target { get; }
    }

    public class TreeLayoutSettings
    {
        public TreeLayoutType TreeLayoutType { get; set; }

        public double VerticalDistance { get; set; }

        public double UnderneathHorizontalOffset { get; set; }

        public double UnderneathVerticalTopOffset { get; set; }

        public double UnderneathVerticalSeparation { get; set; }

        public IList<IShape> Roots { get; } = new List<IShape>();
    }

    public class RoutingService
    {
        public AStarRouter Router { get; set; }
    }

    /// <summary>
    /// Stands in for the A* connection router: routes nothing.
    /// </summary>
    public class AStarRouter
    {
        public AStarRouter(RadDiagram diagram)
        {
        }
    }
}

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    using System.Collections;
    using System.Collections.Generic;

    using Telerik.Windows.Diagrams.Core;

    public class HierarchicalNodeViewModel
    {
    }

    /// <summary>
    /// A link between two nodes.
    /// </summary>
    public class LinkViewModelBase<T> : ILink
    {
        public LinkViewModelBase(T source, T target)
        {
            this.Source = source;
            this.Target = target;
        }

        public T Source { get; }

        public T Target { get; }

        object ILink.Source => this.Source;

        object ILink.Target => this.Target;
    }

    /// <summary>
    /// Nodes and links in the order they were added.
    /// </summary>
    public class ObservableGraphSourceBase<TNode, TLink> : IGraphSource
        where TLink : ILink
    {
        private readonly List<TNode> items = new List<TNode>();

        private readonly List<ILink> links = new List<ILink>();

        public IEnumerable Items => this.items;

        public IEnumerable<ILink> Links => this.links;

        public void AddNode(TNode node)
        {
            this.items.Add(node);
        }

        public void AddLink(TLink link)
        {
            this.links.Add(link);
        }
    }
}

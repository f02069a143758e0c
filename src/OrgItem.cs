namespace WpfApplication1
{
    using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

    /// <summary>
    /// Diagram node view model; Label holds the text shown for the person.
    /// </summary>
    public class OrgItem : HierarchicalNodeViewModel
    {
        public string Label { get; set; }

        /// <summary>
        /// A shape shows its node by this text.
        /// </summary>
        public override string ToString()
        {
            return this.Label;
        }
    }
}

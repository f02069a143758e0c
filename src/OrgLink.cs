/*
 * Diagram link from a source OrgItem to a target OrgItem.
 */
namespace WpfApplication1
{
    using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

    public class OrgLink : LinkViewModelBase<OrgItem>
    {
        public OrgLink(OrgItem source, OrgItem target)
            : base(source, target)
        {
        }
    }
}

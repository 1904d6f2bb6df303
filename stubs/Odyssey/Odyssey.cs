// Stand-in, not the maker's code: a compile-only WPF stand-in for the Odyssey controls that the
// main window's side menu is built of (ExplorerBar holding OdcExpander groups), which no
// registry serves. WPF does not run here; on Windows these are a plain ItemsControl and Expander.
using System.Windows.Controls;
using System.Windows.Media;

namespace Odyssey.Controls
{
    /// <summary>The side menu: the groups are its Items, shown one under the other.</summary>
    public class ExplorerBar : ItemsControl
    {
    }

    /// <summary>One group of the side menu: a header that expands to show its Content.</summary>
    public class OdcExpander : Expander
    {
        public Brush HeaderBackground { get; set; }
    }
}

using System.Windows.Forms;

/// <summary>
/// The child control that ViewPanel's designer docks to fill the panel.
/// </summary>
internal sealed class SectionView : Control
{
}

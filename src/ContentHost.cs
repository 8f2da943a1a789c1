using System.Windows.Forms;

/// <summary>
/// The child control that ContentPanel's designer docks to fill the panel.
/// </summary>
internal sealed class ContentHost : Control
{
}

using System.Windows.Forms.Design;

namespace ControlLib.Controls
{
    /// <summary>
    /// HJEditor 디자이너
    /// </summary>
    public class HJEditorSupport : ControlDesigner
    {

    }
}

using System.Windows.Forms;
using ControlLibs.Win32Imports;
using ControlLibs.Grid;

namespace ControlLibs.MultiColumnCombo
{
    /// <summary>
    /// Add column delegate.
    /// </summary>
    /// <param name="sender">CCBColumnCollection</param>
    /// <param name="e">CCBColumnCollectionEventArgs</param>
    public delegate void AddCCBColumnHandler(object sender, CCBColumnCollectionEventArgs e);

    /// <summary>
    /// Remove column delegate.
    /// </summary>
    /// <param name="sender">CCBColumnCollection</param>
    /// <param name="e">CCBColumnCollectionEventArgs</param>
    public delegate void RemoveCCBColumnHandler(object sender, CCBColumnCollectionEventArgs e);

    /// <summary>
    /// Unlike the add and remove handlers, this takes CCBColumnEventArgs rather than
    /// CCBColumnCollectionEventArgs.
    /// </summary>
    public delegate void ChangeColumnDisplayHandler(object sender, CCBColumnEventArgs e);
}

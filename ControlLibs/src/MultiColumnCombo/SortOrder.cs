using System.Windows.Forms;
using ControlLibs.Grid;
using ControlLibs.Win32Imports;

namespace ControlLibs.MultiColumnCombo
{
    #region enumerators
    /// <summary>
    /// Sort constants/enumerators. Designed to match native .net behavior.
    /// </summary>
    /// 

    public enum SortOrder
    {
        /// <summary>
        /// The declaration of "DESC" _MUST_ FOLLOW ASC
        /// because of a "hack" in the sorting code!
        /// </summary>
        DESC = 0,
        /// <summary>
        /// ASC is defined relative to DESC, so DESC is 0 and ASC is 1.
        /// </summary>
        ASC = DESC + 1
    }
    #endregion
}

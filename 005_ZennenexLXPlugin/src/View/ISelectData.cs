/*
 * A contract for taking a list of selected data through one SelectData call.
 */
using System.Collections.Generic;
namespace Zennenex.LX.Plugin.View
{
    public interface ISelectData
    {
        #region Methods (1) 

        // Public Methods (1) 

        void SelectData(List<SelectedDatum> selData);

        #endregion Methods 
    }
}

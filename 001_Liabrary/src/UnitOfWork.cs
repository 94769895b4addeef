namespace Liabrary
{
    /// <summary>Fills lookup combos again, e.g. after a master was added from a combo's screen.</summary>
    public class UnitOfWork
    {
        /// <summary>Each control given re-reads its list (through the control's own FillData).</summary>
        public void FillCombo(ZalverioCombo combo = null, ZalverioComboColumn gridcombo = null, object oCombo = null, ZalverioMultiCombo MultiCombo = null, object oComboColumn = null)
        {
            if (combo != null)
                combo.FillData();
            if (gridcombo != null)
                gridcombo.FillData();
            if (MultiCombo != null)
                MultiCombo.FillData();
        }
    }
}

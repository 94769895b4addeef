using System.Data;

namespace Liabrary
{
    // The rows RepGstR1 and RepGstR2 show for a GST return.
    public partial class BaseClass
    {
        /// <summary>One row per detail line of cMst/cDet (joined on cLink) under cCond, in the GSTR section cSection (an SQL
        /// expression), with the party's GST number and state, the item's HSN code, the line's GST rate, taxable value and tax;
        /// InvValue is the document's FinalAmt when lFinalAmt, else its NetAmt.</summary>
        public static DataTable GetGstReturnRows(string cMst, string cDet, string cLink, string cNoCol, string cDateCol, string cSection, string cCond, bool lFinalAmt)
        {
            string C = GlobalVars.gCurDatabase + ".dbo.", M = GlobalVars.gComDatabase + ".dbo.";
            string cSql = "Select " + cSection + " Section, isnull(" + cMst + "." + cNoCol + ",0) InvNo, " + cMst + "." + cDateCol + " InvDt, isnull(AccMst.AccName,'') AccName, " +
                "isnull(AccMst.NewGstNo,'') NewGstNo, upper(isnull(StateMst.StateName,'')) StateName, isnull(ItemMst.HsnCode,'') HsnCode, " +
                "isnull(" + cDet + ".SGstPer,0) + isnull(" + cDet + ".CGstPer,0) + isnull(" + cDet + ".IGstPer,0) Rate, isnull(" + cMst + "." + (lFinalAmt ? "FinalAmt" : "NetAmt") + ",0) InvValue, " +
                "isnull(" + cDet + ".Qty,0) Qty, isnull(" + cDet + ".GstGAmt,0) Taxable, isnull(" + cDet + ".IGstAmt,0) IGstAmt, isnull(" + cDet + ".CGstAmt,0) CGstAmt, " +
                "isnull(" + cDet + ".SGstAmt,0) SGstAmt, isnull(" + cDet + ".CessAmt,0) CessAmt From " + C + cMst + " left join " + C + cDet + " on " + cDet + "." + cLink + " = " + cMst + "." + cLink +
                " left join " + M + "AccMst AccMst on AccMst.AccId = " + cMst + ".AccId left join " + M + "StateMst on StateMst.StateId = AccMst.StateId" +
                " left join " + M + "CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + M + "ItemMst on ItemMst.ItemId = " + cDet + ".ItemId " + cCond;
            DataTable dt = new DataTable();
            FillTable(dt, cSql);
            return dt;
        }
    }
}

/*
 * Initializes the launch by creating a transaction object, then a form that receives that
 * transaction.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;
using Erp.UI.Proc.APPIVoidingPost;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch() 
        {
            lTrans = new Erp.UI.Proc.APPIVoidingPost.Transaction(this);
            // Must follow the transaction assignment, since the form's constructor takes lTrans.
            lForm = new Erp.UI.Proc.APPIVoidingPost.APPIVoidingPostForm(lTrans);
        }
    }
}

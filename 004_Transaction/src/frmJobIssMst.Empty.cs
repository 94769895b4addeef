using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;

namespace Transaction
{
    public partial class frmJobIssMst : frmNavigation
    {

    }
}

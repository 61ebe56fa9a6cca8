using System.Windows.Forms;
using ZalleDor;
using static System.Windows.Forms.AxHost;
using System.Net.Http;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {

            return false;
        }

    }
}

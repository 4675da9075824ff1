using System.Windows.Forms;

namespace Get_ProxyScrape
{
    internal static class Program
    {
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

/*
 * Declares a two-call contract: Display, which takes a gate name, and Destroy, which takes
 * nothing.
 */
using System.Windows.Forms;

namespace BrimeVik
{
    public interface IfrmMain
    {
        void Display(string gatename);
        void Destroy();
    }
}

/*
 * Loads a named assembly at run time, creates the named class from it, casts the instance to
 * frmMain and shows it, keeping the last assembly and form in fields.
 */
using System;

namespace BrimeVik
{
    public class frmProvider
    {
        System.Reflection.Assembly myAsm = null;
        frmMain myForm = null;
    
        public frmProvider() { }
        public void showForm(String assemblyName, String className)
        {
            try
            {
                myAsm = System.Reflection.Assembly.Load(assemblyName);
                System.Type type = myAsm.GetType(className);

                // An unknown class name leaves type null and throws here; both catches rewrap any
                // error with its full text.
                myForm = (frmMain)myAsm.CreateInstance(type.FullName);
                myForm.Show();

            }
            catch (InvalidCastException ex)
            {
                throw new Exception(ex.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
    }
}

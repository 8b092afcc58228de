using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VallaRo.Tests
{
    /// <summary>
    /// Runs a test's windows on their own STA thread, with a WinForms timer that answers every
    /// message box ("No"/close) and closes the modal dialogs the test names, recording the
    /// message boxes' texts.
    /// </summary>
    static class Ekran
    {
        // The database the tests reach: nothing listens on port 1 of 127.0.0.1. The database is the
        // fourth part, where frmKurulum reads it.
        public const string UlasilamayanVeritabani = "server=127.0.0.1,1;uid=sa;pwd=;database=SIRKET;Connect Timeout=2";

        public static List<string> Mesajlar = new List<string>();
        public static List<Type> KapatilanDialoglar = new List<Type>();

        public static void Calistir(Action test, params Type[] kapatilacakDialoglar)
        {
            Exception hata = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer kapatici = new System.Windows.Forms.Timer { Interval = 200 };
                kapatici.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            FieldInfo metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Mesajlar.Add(metin != null ? (string)metin.GetValue(f) : f.Text);
                            f.DialogResult = DialogResult.No;
                        }
                        else if (f.Modal && kapatilacakDialoglar.Contains(f.GetType()))
                        {
                            KapatilanDialoglar.Add(f.GetType());
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                kapatici.Start();
                try { test(); }
                catch (Exception e) { hata = e; }
                finally
                {
                    kapatici.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (hata != null)
                throw new Exception("UI testi", hata);
        }

        /// <summary>Lets the window's events run for a while, so message boxes can appear and be closed.</summary>
        public static void Bekle(int ms = 1000)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < son)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Alan<T>(object nesne, string ad)
        {
            Type tip = nesne.GetType();
            while (tip != null)
            {
                FieldInfo alan = tip.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (alan != null)
                    return (T)alan.GetValue(nesne);
                tip = tip.BaseType;
            }
            throw new MissingFieldException(nesne.GetType().Name, ad);
        }

        public static void Cagir(object nesne, string metot, params object[] argumanlar)
        {
            nesne.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(nesne, argumanlar);
        }

        public static bool Acik<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Any(f => f.Visible);
        }
    }
}

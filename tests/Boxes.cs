using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace obtaNo.Tests
{
    // Отвечает на окна сообщений программы: запоминает заголовок и закрывает окно с заданным ответом
    static class Boxes
    {
        public static List<string> Captions = new List<string>();
        static DialogResult answer;
        static Timer timer;

        public static void Answer(DialogResult result)
        {
            answer = result;
            Captions.Clear();
            if (timer != null)
                timer.Dispose();
            timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name != "MessageBoxForm")
                        continue;
                    Captions.Add(f.Text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
        }
    }
}

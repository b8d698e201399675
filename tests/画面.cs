using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using 空気環境測定管理ソフト;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace 空気環境測定管理ソフト.Tests
{
    /// <summary>
    /// Starts the main form as the program does (its Load runs the start-up and the login) and
    /// answers the dialogs that come up while a test drives it.
    /// </summary>
    static class 画面
    {
        /// <summary>Messages shown by MessageBox since the last start, in order.</summary>
        public static readonly List<string> メッセージ = new List<string>();

        /// <summary>The answer given to the next Yes/No or OK/Cancel question.</summary>
        public static DialogResult 質問の答え = DialogResult.OK;

        /// <summary>Called for every other form that opens while a test waits.</summary>
        public static Action<Form> 他のフォーム;

        static Timer 応答タイマー;
        static HashSet<Form> 前のテストのフォーム = new HashSet<Form>();

        public static fm001_メイン 起動()
        {
            メッセージ.Clear();
            質問の答え = DialogResult.OK;
            他のフォーム = null;
            if (応答タイマー == null)
            {
                // The folder dialogs list the temporary folder's entries: start each run with it empty.
                string 一時 = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "空気環境測定テスト");
                if (System.IO.Directory.Exists(一時)) System.IO.Directory.Delete(一時, true);
                応答タイマー = new Timer { Interval = 50 };
                応答タイマー.Tick += (s, e) => 応答();
                応答タイマー.Start();
            }
            // Forms an earlier test left open are not answered in this one.
            前のテストのフォーム = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var フォーム = new fm001_メイン();
            // Each start gets empty databases of its own, made from the schema as on a new installation.
            typeof(fm001_メイン).GetField("起動path", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(フォーム, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "空気環境測定テスト", Guid.NewGuid().ToString("N")));
            フォーム.Show();
            Application.DoEvents();
            return フォーム;
        }

        static void 応答()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (前のテストのフォーム.Contains(f) || (!f.Visible && !(f is fm700_ログイン画面))) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    string 文 = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                    メッセージ.Add(文 + 欄<string>(f, "msgbox_text"));
                    bool 質問 = f.Controls.OfType<Button>().Count() > 1;
                    f.DialogResult = 質問 ? 質問の答え : DialogResult.OK;
                }
                else if (f is fm700_ログイン画面 && f.Visible && f.Opacity > 0.5)
                {
                    欄<TextBox>(f, "ユーザー名").Text = "admin";
                    欄<TextBox>(f, "パスワード").Text = "pass";
                    欄<Button>(f, "btnログイン").PerformClick();
                }
                else if (!(f is fm001_メイン) && 他のフォーム != null)
                {
                    他のフォーム(f);
                }
            }
        }

        /// <summary>Reads a field of a form or control that the program keeps private.</summary>
        public static T 欄<T>(object 対象, string 名前)
        {
            for (Type t = 対象.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(名前, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(対象);
            }
            return default(T);
        }

        /// <summary>Runs a handler or method of the program that it keeps private.</summary>
        public static object 実行(object 対象, string 名前, params object[] 引数)
        {
            MethodInfo mi = 対象.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == 名前 && m.GetParameters().Length == 引数.Length);
            return mi.Invoke(対象, 引数);
        }

        /// <summary>Clicks a menu item or toolbar button of the main form by its field name.</summary>
        public static void クリック(fm001_メイン フォーム, string 名前)
        {
            欄<ToolStripItem>(フォーム, 名前).PerformClick();
            Application.DoEvents();
        }
    }
}

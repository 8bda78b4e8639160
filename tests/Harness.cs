/*
 * What the tests share: the game server stand-in started in-process with the test's own replies,
 * the main window as the program builds it, and its private members reached by name. The tests
 * run one at a time, since they share the stand-in's port and GameSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ly.Model;
using SelreTec;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelreTec.Tests
{
    public sealed class Game : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly GameServer.GameServer Server;
        public readonly Main Form;

        /// <summary>
        /// Starts the stand-in with replies (JSON, single quotes allowed) unless it is null, and
        /// builds the main window.
        /// </summary>
        public Game(string replies)
        {
            if (replies != null)
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, replies);
                Server = new GameServer.GameServer(18090, file);
                Server.Start();
            }
            Form = new Main();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            GameSetting.Formurl = "/ly/api";
            Get<Label>("lblDomain").Text = "127.0.0.1:18090";
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Main).GetMethod(method, Private).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Main).GetField(field, Private).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Main).GetField(field, Private).SetValue(Form, value);
        }

        public void Check(string name)
        {
            Get<CheckBox>(name).Checked = true;
        }

        /// <summary>
        /// Runs the refresh tick on the player, as a report of m_Refreshuser does.
        /// </summary>
        public void Tick(Personal player)
        {
            Set("personal", player);
            Call("m_Refreshuser_ProgressChanged", null, new ProgressChangedEventArgs(0, null));
        }

        /// <summary>
        /// Pumps the window's messages until the worker has ended and reported, or 20 s passed.
        /// </summary>
        public void Wait(string worker)
        {
            BackgroundWorker w = Get<BackgroundWorker>(worker);
            DateTime end = DateTime.Now.AddSeconds(20);
            while (w.IsBusy && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(w.IsBusy, worker + " did not end");
        }

        public List<string> Log
        {
            get { return Get<ListBox>("lstInfo").Items.Cast<string>().ToList(); }
        }

        /// <summary>
        /// The actions (c.a) the stand-in got, in order.
        /// </summary>
        public List<string> Actions
        {
            get { return Server.Requests.Select(r => r.Split(' ')[0]).ToList(); }
        }

        /// <summary>
        /// A player of level 60 with 50 orders, with no error.
        /// </summary>
        public static Rw Player()
        {
            return new Rw { Name = "測試主將", Lv = "60", Exp = "10", Vip = "3", Jln = "50", Jlmax = "100", Con = "1", Lq = "2", Yb = "3", RwCode = "10101", LoginT = 100000 };
        }

        public void Dispose()
        {
            Form.Dispose();
            if (Server != null) Server.Stop();
        }
    }
}

// Stand-in for the Windows Media Player ActiveX control, a COM device that Mono cannot host.
// It plays nothing: it writes one line to standard output for each play and each stop, naming
// the file, or the playlist's files with the shuffle and loop modes, so that a run shows what
// would be played. Only the members that DaoJiShi calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly IWMPControls controls;
        private readonly IWMPSettings modes = new IWMPSettings();
        private IWMPPlaylist playlist;
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            controls = new IWMPControls(this);
        }

        public AxHost.State OcxState { get; set; }

        public IWMPControls Ctlcontrols
        {
            get { return controls; }
        }

        public IWMPSettings settings
        {
            get { return modes; }
        }

        /// <summary>Setting a file replaces any playlist.</summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                playlist = null;
            }
        }

        public IWMPPlaylist currentPlaylist
        {
            get { return playlist; }
            set
            {
                playlist = value;
                url = "";
            }
        }

        public IWMPPlaylist newPlaylist(string name, string url)
        {
            return new IWMPPlaylist();
        }

        public IWMPMedia newMedia(string url)
        {
            return new IWMPMedia(url);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal string Describe()
        {
            if (playlist == null)
                return url;
            return string.Join(", ", playlist.Items) + " (shuffle=" + modes.IsOn("shuffle") + ", loop=" + modes.IsOn("loop") + ")";
        }
    }
}

namespace WMPLib
{
    public class IWMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine("WMP play: " + player.Describe());
        }

        public void stop()
        {
            Console.WriteLine("WMP stop: " + player.Describe());
        }
    }

    public class IWMPMedia
    {
        internal readonly string sourceURL;

        internal IWMPMedia(string url)
        {
            sourceURL = url;
        }
    }

    public class IWMPPlaylist
    {
        internal readonly List<string> Items = new List<string>();

        public void appendItem(IWMPMedia media)
        {
            Items.Add(media.sourceURL);
        }
    }

    public class IWMPSettings
    {
        private readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

        public void setMode(string mode, bool on)
        {
            modes[mode] = on;
        }

        internal bool IsOn(string mode)
        {
            bool on;
            return modes.TryGetValue(mode, out on) && on;
        }
    }
}

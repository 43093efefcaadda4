/*
 * Translates a NotifyIcon's tray text and its balloon tip text and title. LanguageItems exports
 * all three under keys built from the base name, the fixed segment returned by Name and the
 * property name. Change reads each key back separately, so a missing entry leaves only that one
 * property unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualNotifyIcon : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var notifyIcon = (NotifyIcon)control;

            var text = MultilingualManager.GetText(baseName + "." + Name(notifyIcon) + ".Text");
            if (text != null) notifyIcon.Text = text;

            text = MultilingualManager.GetText(baseName + "." + Name(notifyIcon) + ".BalloonTipText");
            if (text != null) notifyIcon.BalloonTipText = text;

            text = MultilingualManager.GetText(baseName + "." + Name(notifyIcon) + ".BalloonTipTitle");
            if (text != null) notifyIcon.BalloonTipTitle = text;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var notifyIcon = (NotifyIcon)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + Name(notifyIcon) + ".Text", notifyIcon.Text),
                           new LanguageItem(baseName + "." + Name(notifyIcon) + ".BalloonTipText", notifyIcon.BalloonTipText),
                           new LanguageItem(baseName + "." + Name(notifyIcon) + ".BalloonTipTitle", notifyIcon.BalloonTipTitle),
                       };
        }

        /// <summary>
        /// Returns a constant rather than a per-instance name, so two notify icons under the same
        /// base name share the same three keys, e.g. "MainForm.notifyIcon.Text".
        /// </summary>
        public string Name(object control)
        {
            return "notifyIcon";
        }

    }
}

using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Giv.Shared
{
    internal static class Updater
    {
        public static void Update(bool showNoUpdateMessage)
        {
            try
            {
                using (var wc = new WebClient())
                {
                    // The response is expected as "version|downloadUrl". A reply without a '|'
                    // leaves versionInfo with one element, and reading versionInfo[1] then throws
                    // into the catch below.
                    var versionInfo = wc.DownloadString("https://lorvelix.com/Software/Giv/version.txt").Split('|');
                
                    // Any difference counts as newer, including a remote version that is older
                    // than the running one.
                    if (versionInfo[0] != Application.ProductVersion)
                    {
                        if (MessageBoxEx.Show("Version " + versionInfo[0] + " is now available !" 
                            + Environment.NewLine + "Would you like to download the latest version ?", "Giv",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Uri downloadUri;
                            // Only absolute http or https links are opened, so a malformed or
                            // other-scheme URL from the server is silently ignored.
                            if (Uri.TryCreate(versionInfo[1].Trim(), UriKind.Absolute, out downloadUri) &&
                                (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                            {
                                Process.Start(downloadUri.AbsoluteUri);
                            }
                        }
                    }
                    else
                    {
                        // showNoUpdateMessage is true for a manual check, so the "no updates"
                        // message is shown only then; the automatic check at startup stays quiet.
                        if (showNoUpdateMessage)
                        {
                            MessageBoxEx.Show("No new updates are available at this time !", "Giv",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine  + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}

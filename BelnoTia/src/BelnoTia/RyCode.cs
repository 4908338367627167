/*
 * Runs one text command, lower-casing it for matching. Shutdown, reboot and logoff first need OK
 * from FrmConfirm, then pass their own code to shoutdown.DoExitWin. Other words change the default
 * playback device's mute state or sync the clock through TimeSync. Prefixed commands open a file,
 * sleep or set the volume, and unknown commands do nothing.
 */
using System;
using System.Windows.Forms;
using quadaDex;
using System.Threading;
using CoreAudio;
using TimeClock.API;

namespace BelnoTia
{
    class RyCode
    {
        public static void RunCodeLine(string line)
        {
            // Only matching uses the lower-case copy; file names and parameters are read from the
            // original line, so their case is kept.
            string txtline = line.ToLower();

            string strconfirm = "";
            switch (txtline)
            {
                case "shutdown":
                    strconfirm = "关机";
                    break;

                case "reboot":
                    strconfirm = "重启电脑";
                    break;
                case "logoff":
                    strconfirm = "注销电脑";
                    break;
                default:
                    break;
            }
            if (strconfirm != "")
            {
                FrmConfirm frm = new FrmConfirm();
                frm.LblAction.Text = strconfirm;
                // A closed or declined dialog stops here; OK comes either from the user or from
                // the countdown running out.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }


            switch (txtline)
            {
                case "shutdown":
                    shoutdown.DoExitWin(5);
                    break;
                case "reboot":
                    shoutdown.DoExitWin(6);
                    break;
                case "logoff":
                    shoutdown.DoExitWin(4);
                    break;
                case "mute_on":
                    try
                    {
                        var DevEnum = new MMDeviceEnumerator();
                        // Gets the default render device for the multimedia role; any error, such
                        // as there being no audio device, is swallowed.
                        MMDevice Device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
                        Device.AudioEndpointVolume.Mute = true;
                    }
                    catch
                    { }
                    break;
                case "mute_off":
                    try
                    {
                        var DevEnum = new MMDeviceEnumerator();
                        MMDevice Device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
                        Device.AudioEndpointVolume.Mute = false;
                    }
                    catch
                    { }
                    break;
                case "mute_onoff":
                    try
                    {
                        var DevEnum = new MMDeviceEnumerator();
                        MMDevice Device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
                        // Flips whatever mute state the device has at the moment.
                        Device.AudioEndpointVolume.Mute = !Device.AudioEndpointVolume.Mute;
                    }
                    catch
                    { }
                    break;
                case "timesync":
                    TimeSync.Sync();
                    break;
                default:
                    // The prefix must start the line, since IndexOf has to return 0 rather than
                    // any position.
                    if (txtline.IndexOf("openfile") == 0)
                    {
                        int pos = 0;
                        // The markers expect openfile "path" "params". The path is the first
                        // quoted text, and pos then points past it, so the parameters are looked
                        // for from there only when a path was found.
                        string filename = VarExtension.GetStr(line, "\"", "\"", 0, ref pos, "");
                        string param = "";
                        if (filename != "") param = VarExtension.GetStr(line, " \"", "\"", pos, ref pos, "");
                        if (filename != "")
                        {
                            RyFiles.RunFile(filename, param);

                        }
                    }
                    if (txtline.IndexOf("sleep(") == 0 || txtline.IndexOf("wait(") == 0)
                    {
                        int pos = 0;
                        string strint = VarExtension.GetStr(line, "(", ")", 0, ref pos, "0");
                        int s = VarExtension.ToInt(strint);
                        // The number is in milliseconds, so wait(1500) pauses for 1.5 seconds; "0"
                        // is the fallback text when no number is read.
                        Thread.Sleep(s);
                    }
                    if (txtline.IndexOf("vol=") == 0)
                    {
                        int pos = 0;
                        string volume = VarExtension.GetStr(line, "=", "", 0, ref pos, "0");

                        double d = VarExtension.ToDouble(volume);
                        try
                        {
                            var DevEnum = new MMDeviceEnumerator();
                            MMDevice Device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
                            // The scalar runs from 0 to 1, so vol=0.5 sets half volume.
                            Device.AudioEndpointVolume.MasterVolumeLevelScalar = (float)d;
                            // Unmutes afterwards so the new level can be heard.
                            if (Device.AudioEndpointVolume.Mute) Device.AudioEndpointVolume.Mute = false; //取消静音
                        }
                        catch
                        {

                        }
                    }
                    break;
            }
        }
    }
}

/*
 * Plays sound files through the Windows MCI string interface, with one open device per stream
 * number, each addressed by an alias made of a fixed prefix and the stream number padded to three
 * digits. PlaySoundFile first closes whatever is open on that stream, then opens the file, applies
 * the volume and starts playback. StopSound and VolumeSound first query the alias status, and they
 * do nothing when that query fails, as it does when nothing is open on the stream.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace ncvAutoReply
{
    static class SE
    {
        #region WINMM.DLL 
        // WINMM.DLL から mciSendString を Import する
        [DllImport("winmm.dll",
                    EntryPoint = "mciSendStringW",
                    CharSet = CharSet.Unicode)]
        private static extern uint mciSendString(
            string lpstrCommand, System.Text.StringBuilder lpstrReturnString,
            uint uReturnLength, IntPtr hwndCallback);
        #endregion

        const string soundAliasPrefix = "ncvAutoReplySound";

        /// <summary>
        /// Returns false if the file does not exist or if MCI rejects the open or play command. For
        /// example, streamNo 5 gives the alias ncvAutoReplySound005.
        /// </summary>
        public static bool PlaySoundFile(int streamNo, int volume, string soundFilePath)
        {
            // ファイルが無ければ再生しない
            if (File.Exists(soundFilePath) == false)
            {
                return false;
            }

            // エイリアスを設定
            string soundAlias = string.Format("{0}{1:000}", soundAliasPrefix, streamNo);

            // 音を止める
            StopSound(streamNo);

            // 音ファイルをロード
            String mciCmd = string.Format("open \"{0}\" type mpegvideo alias {1}", soundFilePath, soundAlias);
            // A nonzero result is an MCI error code, so playback is abandoned before the volume is
            // set.
            if (0 != mciSendString(mciCmd, null, 0, IntPtr.Zero))
            {
                // 失敗した場合
                return false;
            }

            // ボリュームの設定
            VolumeSound(streamNo, volume);

            // 音を再生
            String cmd = String.Format("play {0}", soundAlias);
            // Playback starts without waiting for the sound to finish, so this returns while the
            // sound is still playing.
            if (0 != mciSendString(cmd, null, 0, IntPtr.Zero))
            {
                // 失敗した場合
                return false;
            }

            return true;
        }

        public static void StopSound(int streamNo)
        {
            // エイリアスを設定
            string soundAlias = string.Format("{0}{1:000}", soundAliasPrefix, streamNo);

            // サウンドが読み込まれているか調べる
            StringBuilder ret = new StringBuilder();
            string statusCmd = String.Format("status {0} mode", soundAlias);
            // The status query succeeds only for an alias that is currently open, so a failure
            // means there is nothing to close.
            if (0 != mciSendString(statusCmd, ret, (uint)ret.Capacity, IntPtr.Zero))
            {
                // サウンド読み込まれていない
                return;
            }

            // 音を停止し、アンロード
            String closeCmd = String.Format("close {0}", soundAlias);
            // Closing stops playback and releases the device, which frees the alias for the next
            // open; the result is ignored.
            mciSendString(closeCmd, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// 音量調節
        /// </summary>
        /// <param name="streamNo"></param>
        /// <param name="volume">0～100</param>
        public static void VolumeSound(int streamNo, int volume)
        {
            // ボリュームを正規化
            if (volume < 0)
            {
                // Out-of-range input is clamped rather than rejected.
                volume = 0;
            }
            if (100 < volume)
            {
                volume = 100;
            }

            // エイリアスを設定
            string soundAlias = string.Format("{0}{1:000}", soundAliasPrefix, streamNo);

            // サウンドが読み込まれているか調べる
            StringBuilder ret = new StringBuilder();
            string statusCmd = String.Format("status {0} mode", soundAlias);
            if (0 != mciSendString(statusCmd, ret, (uint)ret.Capacity, IntPtr.Zero))
            {
                // サウンド読み込まれていない
                return;
            }

            // 音量調節(0-1000[/10])
            String volumeCmd = String.Format("setaudio {0} volume to {1}", soundAlias, volume * 10);
            // MCI volume runs from 0 to 1000, so the percentage is multiplied by ten; for example,
            // 50 becomes 500.
            mciSendString(volumeCmd, null, 0, IntPtr.Zero);
        }
    }
}

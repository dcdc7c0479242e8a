/*
 * Decides whether a broadcast passes the community and title filters, drives sound effects through
 * SE, and converts between 1/0 ints and bools. Each sound method wraps its SE call and returns
 * false on failure, leaving a message in errorSE, which it empties on success, so callers read
 * errorSE right after a false result.
 */
using System;
using System.IO;

namespace ncvAutoReply {
    static class ncvCommon {
        /// <summary>
        /// Entries are split on '/', ',' or '|'. A matching plain entry returns true and a matching
        /// '!' entry returns false; an ID matching none gets the opposite of the last entry's kind.
        /// Example: "co1,!co2" with co3 gives true and with co2 gives false; "!co2,co1" with co3
        /// gives false.
        /// </summary>
        public static bool communityFiltering(string communityText, string communityId) {
            if (string.IsNullOrEmpty(communityText)) {
                return true;
            }

            var communityArray = communityText.Split('/', ',', '|');
            bool nega = false;
            foreach (var communityEntry in communityArray) {
                var community = communityEntry.Trim();
                if (community.StartsWith("!")) {
                    nega = true;
                    if (community.Replace("!", "") == communityId) {
                        return false;
                    }
                } else {
                    nega = false;
                    if (community == communityId) {
                        return true;
                    }
                }
            }

            return nega;
        }

        public static bool titleFiltering(string titleText, string titleName) {
            if (string.IsNullOrEmpty(titleText)) {
                return true;
            }
            // Only '/' separates keywords here. An empty entry, such as the one after a trailing
            // '/', is contained in every title, so it passes any title.
            var titleArray = titleText.Split('/');
            foreach (var titleEntry in titleArray) {
                var titleKeyword = titleEntry.Trim();
                if (titleName.Contains(titleKeyword)) {
                    return true;
                }
            }

            return false;
        }

        public static string errorSE{ get; set; }

        public static bool playSE(int streamNo, int volume, string soundFilePath) {
            if (!File.Exists(soundFilePath)) {
                errorSE = "効果音ファイルがないよ";
                return false;
            }

            try {
                if (SE.PlaySoundFile(streamNo, volume, soundFilePath)) {
                    errorSE = "";
                } else {
                    errorSE = "効果音の再生が失敗したよ";
                    return false;
                }
            } catch {
                errorSE = "効果音の再生が失敗したよ（例外）";
                return false;
            }

            return true;
        }

        public static bool volumeSE(int streamNo, int volume) {
            try {
                SE.VolumeSound(streamNo, volume);
                errorSE = "";
            } catch {
                errorSE = "効果音の音量変更が失敗したよ（例外）";
                return false;
            }

            return true;
        }

        public static bool stopSE(int streamNo) {
            try {
                SE.StopSound(streamNo);
                errorSE = "";
            } catch {
                errorSE = "効果音の停止が失敗したよ（例外）";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stops streams 0 through streamNoMax inclusive, so 3 stops four streams. A throw partway
        /// leaves earlier streams stopped and returns false; a negative max stops nothing and
        /// returns true.
        /// </summary>
        public static bool stopAllSE(int streamNoMax) {
            try {
                for (int i = 0; i <= streamNoMax; i++) {
                    SE.StopSound(i);
                }
                errorSE = "";
            } catch {
                errorSE = "効果音の停止が失敗したよ（例外）";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only 1 maps to true; 0, 2 or -1 all give false.
        /// </summary>
        public static bool intToBool(int no) {
            if (no == 1) {
                return true;
            }
            return false;
        }

        public static int boolToInt(bool flag) {
            if (flag) {
                return 1;
            }
            return 0;
        }
    }
}

using System;

namespace ncvAutoReply
{
    /// <summary>
    /// プラグインの設定クラス
    /// </summary>
    [Serializable]
    public class config
    {
        /// <summary>
        /// ウィンドウ位置X
        /// </summary>
        public int locationX { set; get; }
        /// <summary>
        /// ウィンドウ位置Y
        /// </summary>
        public int locationY { set; get; }
        /// <summary>
        /// ウィンドウ幅
        /// </summary>
        public int windowWidth { set; get; }
        /// <summary>
        /// ウィンドウ高さ
        /// </summary>
        public int windowHeight { set; get; }
        /// <summary>
        /// 設定値を隠す
        /// </summary>
        public bool configInVisible { set; get; }
        /// <summary>
        /// 接続時に開始する
        /// </summary>
        public bool alwaysRun { set; get; }
        /// <summary>
        /// 効果音のデバイス名
        /// </summary>
        public string deviceText { set; get; }
        /// <summary>
        /// リプライ予定表の設定
        /// </summary>
        public configAutoReply configAutoReplyData { set; get; }
        /// <summary>
        /// リプライ設定の設定
        /// </summary>
        public configComment configCommentData { set; get; }

        public config()
        {
            configAutoReplyData = new configAutoReply();
            configCommentData = new configComment();
        }
    }
}

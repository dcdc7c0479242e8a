/*
 * Holds the auto-reply list's column layout (display order, widths and visibility) as three lists,
 * and is marked serializable so it can be saved and restored.
 */
using System;
using System.Collections.Generic;

namespace ncvAutoReply
{
    /// <summary>
    /// オートリプライの設定クラス
    /// </summary>
    [Serializable]
    public class configAutoReply
    {
        /// <summary>
        /// カラム並び
        /// </summary>
        public List<int> columnIndex { set; get; }
        /// <summary>
        /// カラム幅
        /// </summary>
        public List<int> columnWidth { set; get; }
        /// <summary>
        /// カラム表示
        /// </summary>
        public List<bool> columnVisible { set; get; }

        /// <summary>
        /// All three lists start empty, so a new instance never holds null lists.
        /// </summary>
        public configAutoReply()
        {
            columnIndex = new List<int>();
            columnWidth = new List<int>();
            columnVisible = new List<bool>();
        }
    }
}

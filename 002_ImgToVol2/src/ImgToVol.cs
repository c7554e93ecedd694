/*
 * Loads image files into a list, has external converters turn each into a temporary BMP for
 * preview and size and, at export, into an AVS-format .x file, then packs the pixels of all images
 * into a 3-D byte volume described by an AVS field (.fld) header. input_ImgFiles, reached from the
 * open dialog or a drop, writes a batch of converter commands with Create_BatchConv, runs it with
 * Run_imgconvProcess and fills the ListView, whose item order becomes the slice order along the
 * third axis. The fields dims, veclen, GRGB and coord_min/coord_max are set by loading, by the
 * component check boxes and by the coordinate text boxes, and OutVol_btn_Click reads them all to
 * write the header and call ImgToVol_coreFunc. All temporary files live in a per-process folder
 * that the constructor creates and the closing handler deletes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using ImgToVol2.Funcs;
using ImgToVol2.Properties;

namespace ImgToVol2
{
    public partial class ImgToVol : System.Windows.Forms.Form
    {
        // Help file
        private const String Help_name = "MAVS17.chm";
        private const String Chapter_name = "c15_imagetovol.htm";
        /// <summary>
        /// qHelp_btn_Click joins this relative path to the executable's folder; the part after "::"
        /// names a topic inside the compiled help file, which hh.exe opens directly.
        /// </summary>
        private String HelpFile_path = "..\\..\\HELP\\ja_JP\\" + Help_name + "::/_RESOURCE/" + Chapter_name;

        // バッチファイル名
        private String ToBMP_bat  = "\\toBMPconv.bat";
        /// <summary>
        /// Both batch names begin with a backslash because they are appended straight to Temp_path,
        /// which has none at its end.
        /// </summary>
        private String ToAVSX_bat = "\\toAVSXconv.bat";

        // 出力ベクトル長さ
        private Int32 veclen = 1;

        // 出力データの種類チェック 0:Gray, 1:R, 2:G, 3:B
        private Boolean[] GRGB = new Boolean[] { true, false, false, false };

        // フィールドデータの分割数
        private Int32[] dims = new Int32[] { 2, 2, 2 };

        // 出力座標の範囲
        private Single[] coord_min = new Single[3];
        /// <summary>
        /// The starting bounds of 0 to 2 are replaced by 0 to size-1 on each axis when images load,
        /// and the Leave handlers keep each min strictly below its max.
        /// </summary>
        private Single[] coord_max = new Single[] { 2, 2, 2 };

        // imgconvのパス
        private String imgconv_path = Application.StartupPath + "\\imgconv.exe";
        /// <summary>
        /// Create_BatchConv sends .png and .bie files to this second converter and every other
        /// extension to imgconv.exe.
        /// </summary>
        private String newimgconv_path = Application.StartupPath + "\\newiconv.exe";

        // Temp path (one per running instance)
        private String Temp_path = Path.GetTempPath() + "ImgToVolTmp" + Process.GetCurrentProcess().Id;

        // 出力ファイル構成(チェックされている時true)
        private Boolean out_onefile_flag = false;

        // 削除処理中はlistView.SelectedIndexChangedの処理を行わない
        private Boolean del_flag = false;


        // constructor
        public ImgToVol()
        {
            // The three columns show name, size and source path; the two temp paths that
            // input_ImgFiles stores as SubItems[3] and [4] have no column, so they travel with
            // each item without being displayed.
            InitializeComponent();
            this.listView.Columns.Add(Resources.COLUMN_NAME);
            this.listView.Columns.Add(Resources.COLUMN_SIZE);
            this.listView.Columns.Add(Resources.COLUMN_PATH);

            // The comparer is kept in a field so that Del, Clr and the column-click handler can
            // put the same instance back after other handlers have detached it.
            listViewItemSorter = new ListViewItemComparer();
            listViewItemSorter.ColumnModes = new ListViewItemComparer.ComparerMode[] {
                ListViewItemComparer.ComparerMode.String
            };
            listView.ListViewItemSorter = listViewItemSorter;

            // Tempフォルダを作成
            Directory.CreateDirectory(Temp_path);
            
        }// ImgToVol()

        // 入力する画像ファイル配列からListviewにItemを追加する
        private void input_ImgFiles(String[] filenames)
        {
            // first_flag marks a load into an empty list; only such a load is sorted, so files
            // added later are placed behind the existing items in the order they were given.
            Boolean first_flag = false;
            // 変換・読込に失敗したファイルがあるか
            Boolean err_flag = false;
            // 読込を最初に行うか
            if (listView.Items.Count == 0)
            {
                first_flag = true;
            }
            if (!first_flag)
            {
                // With the sorter detached, Items.Add appends at the end instead of placing new
                // items by sort order, which keeps any order set with Up and Down.
                listView.ListViewItemSorter = null;
            }

            // bmpへの一括変換処理を行いファイル名をリストに追加する
            Create_BatchConv(filenames, true);
            // Create BatchFile
            String batFile = Temp_path + ToBMP_bat;
            // imgConvプロセスの起動と待ち処理
            Run_imgconvProcess(batFile);


            // add imgFiles to listview
            listView.BeginUpdate();

            // Each file is expected to have a .bmp made by the batch run above; the .x path is
            // only recorded here and is produced later by the conversion in OutVol_btn_Click.
            foreach (String fName in filenames)
            {
                // A file that fails to convert or open is skipped, and the warning below tells so.
                try
                {
                    // These paths must match those built in Create_BatchConv.
                    String fpath = Temp_basePath(fName) + ".bmp";
                    String xpath = Temp_basePath(fName) + ".x";

                    // 画像の寸法を保存しておく
                    Image img_temp;
                    // The converted BMP is opened here only to read its width and height for the
                    // size column, e.g. "640x480".
                    using (FileStream fs_temp = new FileStream(fpath, FileMode.Open, FileAccess.Read))
                    {
                        img_temp = Bitmap.FromStream(fs_temp) as Bitmap;
                    }
                    String imgsize = img_temp.Width.ToString() + "x" + img_temp.Height.ToString();

                    // リストビューにファイル名を挿入
                    ListViewItem item = new ListViewItem(Path.GetFileName(fName));
                    // Sub-item order is relied on elsewhere: [1] size, [2] source path read at
                    // export, [3] BMP path for preview and deletion, [4] .x path read by
                    // ImgToVol_coreFunc.
                    item.SubItems.Add(imgsize);
                    item.SubItems.Add(fName);
                    item.SubItems.Add(fpath);
                    item.SubItems.Add(xpath);

                    this.listView.Items.Add(item);
                }
                catch
                {
                    // err_flag only decides whether the warning is shown; items loaded before and
                    // after a failed file are kept.
                    err_flag = true;
                }
            }

            this.listView.EndUpdate();


            // リストビューにファイル名が挿入できなかった場合
            if (err_flag || listView.Items.Count == 0)
            {
                // The warning appears once per call however many files failed, and also when
                // nothing was loaded at all; with an empty list the method returns before it
                // touches Items[0].
                MessageBox.Show(Resources.ERROR_IMGCONV_MSG, Resources.ERROR_IMGCONV_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (listView.Items.Count == 0)
                {
                    return;
                }
            }

            // 決めた一時画像ファイルの名前を読み込む
            String fullpath = listView.Items[0].SubItems[3].Text;
            // カラム幅を整える(ヘッダ見出しよりも寸法が長い時に自動変更)
            listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);


            // 最初に読込を行った時のみソートする
            if (first_flag)
            {
                // Sorting comes before the size step below, so on a first load the volume size and
                // preview are taken from the first item in sorted order.
                listView.Sort();
            }// if first_flag

            // 先頭の画像を読み込み寸法をチェックする
            try
            {
                // 補助領域には選択中のファイル名を表示
                FileStream fs = new FileStream(listView.Items[0].SubItems[3].Text, FileMode.Open, FileAccess.Read);
                // The first list item fixes the volume size for every slice: dims[0] and dims[1]
                // are its width and height, and dims[2] is the number of items.
                Image img = Bitmap.FromStream(fs) as Bitmap;
                fs.Dispose();
                picBox.Image = img;

                // 書き出しファイルサイズの処理
                dims[0] = img.Width;
                dims[1] = img.Height;
                dims[2] = listView.Items.Count;
                // Example: ten 512x256 images give "FLDsize: 512x256x10".
                FLDsize_label.Text = "FLDsize: " + dims[0] + "x" + dims[1] + "x" + dims[2];

                for (int i = 0; i < 3; i++)
                {
                    // Coordinates default to one unit per voxel, so for the example above
                    // coord_max becomes 511, 255 and 9, while coord_min keeps its current values.
                    coord_max[i] = dims[i] - 1;
                }
                this.Xmin_text.Text = coord_min[0].ToString("G8");
                this.Ymin_text.Text = coord_min[1].ToString("G8");
                this.Zmin_text.Text = coord_min[2].ToString("G8");
                this.Xmax_text.Text = coord_max[0].ToString("G8");
                this.Ymax_text.Text = coord_max[1].ToString("G8");
                this.Zmax_text.Text = coord_max[2].ToString("G8");
                // These controls are enabled only here, once the first image has given the volume
                // its size.
                OutCoord_check.Enabled = true;

                Up_btn.Enabled = true;
                Down_btn.Enabled = true;
                Del_btn.Enabled = true;
                Clr_btn.Enabled = true;
            }
            catch
            {
                // If the first item cannot be read it is removed, so later steps use whatever item
                // is now first; dims keep the values they had before this call.
                MessageBox.Show(Resources.ERROR_READ_IMG_MSG, Resources.ERROR_READ_IMG_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // 準備できなかった画像ファイルは削除
                listView.Items[0].Remove();
            }
            // 保存ボタンを有効化
            if (listView.Items.Count != 0)
            {
                // Export is enabled whenever at least one item remains in the list.
                this.OutVol_btn.Enabled = true;
            }

        }// input_ImgFiles()


        // Drag&Dropした際のinput_ImgFiles関数の前処理
        private void DragAndDrop_start(DragEventArgs e)
        {
            // Called from DragEnter; giving the None effect to anything but files means DragDrop,
            // which casts the data to a file-name array, is raised only for file drops.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ドラッグされたデータがファイルだった時
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }// DragAndDrop_start()

        //画像フォーマット変換プロセスを走行させ、終了するまで待つ
        private void Run_imgconvProcess(String batchfile_path)
        {
            // 起動するプロセスの設定
            Process p = new Process();
            p.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec"); //comspec由来なのでSHIFT-JISで
            p.StartInfo.WorkingDirectory = Application.StartupPath; // imgconv.exeだけではパスが解決できないので「./」扱いになるように
            // /c makes cmd.exe exit once the batch has finished, which is the moment WaitForExit
            // waits for; the batch path is quoted because the temp folder may contain spaces.
            String arg = String.Format("{0} \"{1}\"", "/c", batchfile_path);
            p.StartInfo.Arguments = arg;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;

            // プロセスを開始
            p.Start();

            // プロセスが終了するまで待機する
            p.WaitForExit();
            // WaitForExit blocks the UI thread until every conversion in the batch is done, so the
            // caller can open the output files right after; exit codes are not read, and a failed
            // conversion only shows up as a missing output file.
            p.Dispose();

        }// Run_imgconvProcess()


        // 生成されたFLDファイルをフレームバッファへ格納する
        private void ImgToVol_coreFunc(FileStream fld_bin_fs)
        {
            // リストビュー分、処理を行う
            foreach (ListViewItem item in listView.Items)
            {
                // 画像ファイルからピクセルデータを取得してFLDファイルへ
                using (FileStream img_fs = new FileStream(item.SubItems[4].Text, FileMode.Open, FileAccess.Read))
                {
                    // 再利用するバッファ
                    byte[] pxl_buf = new byte[4];
                    // fld_buf holds one whole slice and is written out once the slice is filled,
                    // so slices follow list order in the output; a 512x256 slice with veclen 2 is
                    // 262144 bytes.
                    byte[] fld_buf = new byte[dims[0] * dims[1] * veclen];

                    // ヘッダ部を読み飛ばす
                    img_fs.Read(pxl_buf, 0, 4);
                    img_fs.Read(pxl_buf, 0, 4);

                    // Pixels are read in file order, four bytes each, and the loops read exactly
                    // dims[0] by dims[1] pixels from every .x file, using the size taken from the
                    // first list item.
                    for (long fld_Y = 0; fld_Y < dims[1]; fld_Y++)
                    {
                        for (long fld_X = 0; fld_X < dims[0]; fld_X++)
                        {
                            // Byte 0 of each pixel is never used; bytes 1 to 3 feed GRGB entries 1
                            // to 3 and the intensity formula below.
                            img_fs.Read(pxl_buf, 0, 4);

                            // y方向の入れ替えの指定があった場合と無かった場合
                            long out_num;
                            // With flip unchecked, file row fld_Y goes to row dims[1]-1-fld_Y,
                            // which reverses the row order; checked keeps file order. Example with
                            // dims 4x3, veclen 2 and pixel x=1, y=0: unchecked gives (4*2+1)*2 =
                            // 18, checked gives (4*0+1)*2 = 2.
                            if (flip_check.Checked)
                            {
                                out_num = (dims[0] * fld_Y + fld_X) * veclen;
                            }
                            else
                            {
                                out_num = (dims[0] * (dims[1] - 1 - fld_Y) + fld_X) * veclen;
                            }

                            // 各色成分の出力/非出力のチェック
                            Int32 vec_i = 0;
                            // Components are packed in the fixed order intensity, red, green,
                            // blue, skipping unchecked ones, and vec_i counts how many have been
                            // written; the header's label line and variable skips use the same
                            // order.
                            if (GRGB[0])
                            {
                                // 輝度に変換
                                Int32 gc = (77 * pxl_buf[1] + 150 * pxl_buf[2] + 29 * pxl_buf[3]) >> 8;
                                // The weights 77, 150 and 29 add up to 256, so the shift by 8
                                // divides by 256 and the result stays within 0..255; e.g. bytes
                                // 100, 200, 50 give (7700+30000+1450)>>8 = 152.
                                fld_buf[out_num] = (byte)gc;
                                vec_i++;
                            }
                            for (Int32 i = 1; i < 4; i++)
                            {
                                if (GRGB[i])
                                {
                                    // out_num + vec_i addresses the next free component of this
                                    // voxel, e.g. red goes to offset 1 when intensity is also on.
                                    fld_buf[out_num + vec_i] = pxl_buf[i];
                                    vec_i++;
                                }
                            }
                        }// for fld_X
                    }// for fld_Y
                    img_fs.Close();

                    // 出力ファイル書き込み
                    fld_bin_fs.Write(fld_buf, 0, fld_buf.Length);

                }// using img_fs
            }// foreach item
        }// ImgToVol_coreFunc()


        // 入力ファイルの一時ファイルパス(拡張子なし)
        private String Temp_basePath(String fName)
        {
            // The hash of the full path keeps inputs that share a base name, such as a.png and
            // a.jpg or a.png in two folders, on temp files of their own.
            return Temp_path + "\\" + Path.GetFileNameWithoutExtension(fName) + "_" + fName.GetHashCode().ToString("X8");
        }// Temp_basePath()


        // バッチファイルを生成する(filenames:入力ファイル群, BMP_flag( false:fld, true:bmp ))
        private void Create_BatchConv(String[] filenames, Boolean BMP_flag)
        {
            // One method builds both batches: BMP_flag picks the batch file name and the output
            // extension, and each run overwrites the previous batch of that kind.
            String outfilepath = String.Empty;
            // BMPフラグのチェック
            if (BMP_flag)
            {
                outfilepath = Temp_path + ToBMP_bat;
            }
            else
            {
                outfilepath = Temp_path + ToAVSX_bat;
            }

            // 処理で生成する文字列
            StringBuilder oSb = new StringBuilder();

            // テキストで一時使用する文字列
            String tempPath = String.Empty;
            String inOutPath = String.Empty;


            // バッチファイル中身を作成
            // PNG/BIE変換のパスチェック
            foreach (String fName in filenames)
            {
                if (BMP_flag)
                {
                    tempPath = Temp_basePath(fName) + ".bmp";
                    // Input and output paths are both quoted, so either may contain spaces.
                    inOutPath = "\"" + fName + "\" \"" + tempPath + "\"";
                }
                else
                {
                    tempPath = Temp_basePath(fName) + ".x";
                    // For the .x output the path is prefixed with AVS:, placed outside the quotes,
                    // as part of the output argument given to the converter.
                    inOutPath = "\"" + fName + "\" AVS:\"" + tempPath + "\"";
                }


                // 使用バッチファイル
                String batPath = String.Empty;
                // The extension test ignores case, so photo.PNG and photo.png both go to
                // newiconv.exe.
                String checkToLower = Path.GetExtension(fName).ToLower();
                if (checkToLower == ".png" || checkToLower == ".bie")
                {
                    batPath = newimgconv_path;
                }
                else
                {
                    batPath = imgconv_path;
                }

                // The converter path is quoted too, for an install folder with spaces.
                String dotCmd = "\"" + batPath + "\" " + inOutPath + "\r\n";

                // Each command ends in CR LF, one conversion per line, so cmd.exe runs them one
                // after another in the order of filenames.
                oSb.Append(dotCmd);

            }// for each filename


            // 保存先
            using (StreamWriter sw = new StreamWriter(outfilepath, false, Encoding.GetEncoding("shift_jis")))
            {
                sw.Write(oSb.ToString());
                sw.Close();
            }// using StreamWriter
        }// Create_BatchConv()


        // フォームのcontrol動作

        // GroupBox「出力画像情報」内「ベクトル長さ」チェック更新
        private void veclen_check()
        {
            // 現在のベクトル長さ
            String strLen = String.Empty;

            // One mark per GRGB entry in the fixed order Gray, R, G, B; e.g. with Gray and Blue on
            // the label reads ○－－○.
            foreach (Boolean chk in GRGB)
            {
                if (chk == true)
                {
                    strLen += "○";
                }
                else
                {
                    strLen += "－";
                }
            }

            // テキスト更新
            veclen_label.Text = strLen;

        }// veclen_check()


        // GroupBox「出力座標範囲」の更新処理
        private void OutCoord_check_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking restores the default upper bounds of size-1 per axis and shows the stored
            // values again, discarding edits in the boxes; coord_min is left as it is.
            if (OutCoord_check.Checked)
            {
                coord_table.Enabled = true;
            }
            else
            {
                coord_table.Enabled = false;

                for (int i = 0; i < 3; i++)
                {
                    coord_max[i] = dims[i] - 1;
                }
                this.Xmin_text.Text = coord_min[0].ToString("G8");
                this.Ymin_text.Text = coord_min[1].ToString("G8");
                this.Zmin_text.Text = coord_min[2].ToString("G8");
                this.Xmax_text.Text = coord_max[0].ToString("G8");
                this.Ymax_text.Text = coord_max[1].ToString("G8");
                this.Zmax_text.Text = coord_max[2].ToString("G8");
            }
        }// OutCoord_check_CheckedChanged()


        // coord_minX/Y/Zの更新処理
        private void Xmin_text_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box: a value is stored only if it parses as a number in
            // the current culture and is strictly below the stored max, otherwise the box shows
            // the stored value again; e.g. with Xmax 511, typing 600 or "abc" reverts the box.
            Single min;
            if (Single.TryParse(Xmin_text.Text, out min))
            {
                if (coord_max[0] > min)
                {
                    coord_min[0] = min;
                }
                else
                {
                    Xmin_text.Text = coord_min[0].ToString("G8");
                }
            }
            else
            {
                Xmin_text.Text = coord_min[0].ToString("G8");
            }
        }// Xmin_text_Leave()

        /// <summary>
        /// Mirror of the Xmin rule: a new max is stored only if it is strictly above the stored
        /// min.
        /// </summary>
        private void Xmax_text_Leave(object sender, EventArgs e)
        {
            Single max;
            if (Single.TryParse(Xmax_text.Text, out max))
            {
                if (coord_min[0] < max)
                {
                    coord_max[0] = max;
                }
                else
                {
                    Xmax_text.Text = coord_max[0].ToString("G8");
                }
            }
            else
            {
                Xmax_text.Text = coord_max[0].ToString("G8");
            }
        }// Xmax_text_Leave()

        /// <summary>
        /// Same rule as Xmin_text_Leave, for the Y axis (index 1).
        /// </summary>
        private void Ymin_text_Leave(object sender, EventArgs e)
        {
            Single min;
            if (Single.TryParse(Ymin_text.Text, out min))
            {
                if (coord_max[1] > min)
                {
                    coord_min[1] = min;
                }
                else
                {
                    Ymin_text.Text = coord_min[1].ToString("G8");
                }
            }
            else
            {
                Ymin_text.Text = coord_min[1].ToString("G8");
            }
        }// Ymin_text_Leave()

        /// <summary>
        /// Same rule as Xmax_text_Leave, for the Y axis (index 1).
        /// </summary>
        private void Ymax_text_Leave(object sender, EventArgs e)
        {
            Single max;
            if (Single.TryParse(Ymax_text.Text, out max))
            {
                if (coord_min[1] < max)
                {
                    coord_max[1] = max;
                }
                else
                {
                    Ymax_text.Text = coord_max[1].ToString("G8");
                }
            }
            else
            {
                Ymax_text.Text = coord_max[1].ToString("G8");
            }
        }// Ymax_text_Leave()

        /// <summary>
        /// Same rule as Xmin_text_Leave, for the Z axis (index 2), whose default max is the image
        /// count minus one.
        /// </summary>
        private void Zmin_text_Leave(object sender, EventArgs e)
        {
            Single min;
            if (Single.TryParse(Zmin_text.Text, out min))
            {
                if (coord_max[2] > min)
                {
                    coord_min[2] = min;
                }
                else
                {
                    Zmin_text.Text = coord_min[2].ToString("G8");
                }
            }
            else
            {
                Zmin_text.Text = coord_min[2].ToString("G8");
            }
        }// Zmin_text_Leave()

        /// <summary>
        /// Same rule as Xmax_text_Leave, for the Z axis (index 2).
        /// </summary>
        private void Zmax_text_Leave(object sender, EventArgs e)
        {
            Single max;
            if (Single.TryParse(Zmax_text.Text, out max))
            {
                if (coord_min[2] < max)
                {
                    coord_max[2] = max;
                }
                else
                {
                    Zmax_text.Text = coord_max[2].ToString("G8");
                }
            }
            else
            {
                Zmax_text.Text = coord_max[2].ToString("G8");
            }
        }// Zmax_text_Leave()


        // イベントハンドラ
        private void SelectImg_btn_Click(object sender, EventArgs e)
        {
            // The dialog allows multiple selection, so several files are loaded in one call; when
            // the list already has items they are appended in the order of FileNames.
            if (openImgDlg.ShowDialog() == DialogResult.OK)
            {
                input_ImgFiles(openImgDlg.FileNames);
            }
        }

        private void ImgToVol_DragEnter(object sender, DragEventArgs e)
        {
            DragAndDrop_start(e);
        }

        private void ImgToVol_DragDrop(object sender, DragEventArgs e)
        {
            // DragAndDrop_start accepts only file drops, so the data here is the array of dropped
            // paths.
            String[] filenames = (String[])e.Data.GetData(DataFormats.FileDrop, false);
            input_ImgFiles(filenames);
        }// ImgToVol_DragDrop()


        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // del_flag keeps this handler from reading items while Del_btn_Click is removing them;
            // only a single selection updates the preview.
            if (listView.SelectedItems.Count == 1 && !del_flag)
            {

                // 選択したindex番号を取得
                Int32 index = listView.SelectedIndices[0];

                // 画像を表示する
                FileStream fs = new FileStream(listView.Items[index].SubItems[3].Text, FileMode.Open, FileAccess.Read);
                Image img = Bitmap.FromStream(fs) as Bitmap;
                fs.Dispose();
                picBox.Image = img;
            }
        }// listView_SelectedIndexChanged()


        // FLDファイルの書き出し
        private void OutVol_btn_Click(object sender, EventArgs e)
        {
            if (saveFldDlg.ShowDialog() == DialogResult.OK)
            {
                // 出力ファイル名
                String basePath = Path.GetDirectoryName(saveFldDlg.FileName) + "\\" + Path.GetFileNameWithoutExtension(saveFldDlg.FileName);
                // Any extension the user typed is dropped; e.g. D:\out\vol.dat gives vol.fld,
                // vol_val.dat and vol_cod.dat in D:\out.
                String fldPath = basePath + ".fld";
                String valPath = basePath + "_val.dat";
                String codPath = basePath + "_cod.dat";

                // 元画像のパスを集める
                String[] srcFiles = new String[listView.Items.Count];
                Int32 idx = 0;
                foreach (ListViewItem item in listView.Items)
                {
                    // Sources are gathered from SubItems[2] in the current list order, so .x files
                    // are made for exactly the items ImgToVol_coreFunc will walk.
                    srcFiles[idx] = item.SubItems[2].Text;
                    idx++;
                }

                // AVS形式への一括変換
                Create_BatchConv(srcFiles, false);
                String batFile = Temp_path + ToAVSX_bat;
                // The conversion must finish before any data is written, because ImgToVol_coreFunc
                // opens each item's .x path.
                Run_imgconvProcess(batFile);

                // ヘッダ部の書き込み
                using (StreamWriter sw = new StreamWriter(fldPath, false, Encoding.GetEncoding("shift_jis")))
                {
                    String line;
                    sw.Write("# AVS field file\r\n");
                    sw.Write("# This file was generated by the \"ImgToVol\".\r\n");
                    sw.Write("\r\n");
                    sw.Write("ndim = 3\r\n");
                    // dim1 and dim2 are the first image's width and height and dim3 the item
                    // count, all taken from dims as set at load or after deletion.
                    line = "dim1 = " + dims[0].ToString() + "\r\n";
                    sw.Write(line);
                    line = "dim2 = " + dims[1].ToString() + "\r\n";
                    sw.Write(line);
                    line = "dim3 = " + dims[2].ToString() + "\r\n";
                    sw.Write(line);
                    sw.Write("nspace = 3\r\n");
                    line = "veclen = " + veclen.ToString() + "\r\n";
                    sw.Write(line);
                    sw.Write("data = byte\r\n");
                    sw.Write("field = uniform\r\n");

                    // 出力する成分のラベル
                    line = "label = ";
                    // Labels are listed in the same order the components are packed in each voxel,
                    // so label n matches variable n.
                    if (GRGB[0])
                    {
                        line += "intensity ";
                    }
                    if (GRGB[1])
                    {
                        line += "red ";
                    }
                    if (GRGB[2])
                    {
                        line += "green ";
                    }
                    if (GRGB[3])
                    {
                        line += "blue";
                    }
                    line += "\r\n";
                    sw.Write(line);

                    // A pair of form feeds ends the header in one-file mode and the data follows
                    // them in the same file; multi-file mode instead lists the external data
                    // files.
                    if (out_onefile_flag)
                    {
                        // ヘッダ部とデータ部の区切り
                        sw.Write("\f\f");
                    }
                    else
                    {
                        sw.Write("\r\n");
                        // One variable line per component: skip=v with stride=veclen picks
                        // component v out of the interleaved voxels; e.g. veclen 3 gives skips 0,
                        // 1 and 2, each with stride 3.
                        for (Int32 v = 0; v < veclen; v++)
                        {
                            line = "variable " + (v + 1).ToString() + " file=" + Path.GetFileName(valPath)
                                + " filetype=binary skip=" + v.ToString() + " stride=" + veclen.ToString() + "\r\n";
                            sw.Write(line);
                        }
                        if (OutCoord_check.Checked)
                        {
                            // The skip values come out as 2, 4 and 6, matching the _cod.dat layout
                            // written below: two comment lines, then min and max for X, Y and Z in
                            // turn.
                            for (Int32 c = 0; c < 3; c++)
                            {
                                line = "coord " + (c + 1).ToString() + " file=" + Path.GetFileName(codPath)
                                    + " filetype=ascii skip=" + (c * 2 + 2).ToString() + " stride=1\r\n";
                                sw.Write(line);
                            }
                        }
                    }
                    sw.Close();
                }// using StreamWriter

                // データ部の書き込み
                if (out_onefile_flag)
                {
                    // Append mode places the data right after the header just written, which is
                    // why the header writer above is closed before this stream opens.
                    using (FileStream fs = new FileStream(fldPath, FileMode.Append, FileAccess.Write))
                    {
                        ImgToVol_coreFunc(fs);

                        // 座標範囲 (Xmin, Xmax, Ymin, Ymax, Zmin, Zmax)
                        if (OutCoord_check.Checked)
                        {
                            // Six 4-byte floats, so Ymax, for example, lands at offset 1*8+4 = 12;
                            // BitConverter writes them in the machine's byte order.
                            byte[] coord_buf = new byte[24];
                            for (int i = 0; i < 3; i++)
                            {
                                BitConverter.GetBytes(coord_min[i]).CopyTo(coord_buf, i * 8);
                                BitConverter.GetBytes(coord_max[i]).CopyTo(coord_buf, i * 8 + 4);
                            }
                            fs.Write(coord_buf, 0, coord_buf.Length);
                        }
                        fs.Close();
                    }
                }
                else
                {
                    // FileMode.Create truncates an existing _val.dat, so a repeated export to the
                    // same name replaces its data.
                    using (FileStream fs = new FileStream(valPath, FileMode.Create, FileAccess.Write))
                    {
                        ImgToVol_coreFunc(fs);
                        fs.Close();
                    }

                    if (OutCoord_check.Checked)
                    {
                        // Written only when the coordinate box is checked, matching the coord
                        // lines in the header; each value uses G8 formatting in the current
                        // culture.
                        using (StreamWriter cw = new StreamWriter(codPath, false, Encoding.GetEncoding("shift_jis")))
                        {
                            cw.WriteLine("# Volume Coord data generated by ImgToVol");
                            cw.WriteLine("# Xmin, Xmax, Ymin, Ymax, Zmin, Zmax");
                            for (int i = 0; i < 3; i++)
                            {
                                cw.WriteLine(coord_min[i].ToString("G8"));
                                cw.WriteLine(coord_max[i].ToString("G8"));
                            }
                            cw.Close();
                        }
                    }
                }

                // 完了メッセージ
                String msg = Resources.FLD_FILE_GENE_DONE_01 + Environment.NewLine + Environment.NewLine
                    + Resources.FLD_FILE_GENE_DONE_02 + Environment.NewLine + fldPath + Environment.NewLine;
                // The message lists only the files this export wrote: the .fld alone in one-file
                // mode, otherwise also _val.dat and, if coordinates are on, _cod.dat.
                if (!out_onefile_flag)
                {
                    msg = msg + valPath + Environment.NewLine;
                    if (OutCoord_check.Checked)
                    {
                        msg = msg + codPath + Environment.NewLine;
                    }
                }
                MessageBox.Show(this, msg, Resources.FLD_FILE_GENE_DONE_TITLE);
            }
        }// OutVol_btn_Click()

        // Swap row up
        private void Up_btn_Click(object sender, EventArgs e)
        {
            // The sorter is detached first, since with it attached Items.Insert would place the
            // item by sort order rather than at target_index; list order is the slice order of the
            // exported volume.
            listView.ListViewItemSorter = null;
            for (int count = 0; count < listView.SelectedItems.Count; count++)
            {
                // If the topmost selected item is already first, the loop stops here and no later
                // selected item moves.
                if (listView.SelectedItems[count].Index == 0) { return; }
                Int32 target_index = listView.SelectedItems[count].Index - 1;

                ListViewItem origin_item = listView.SelectedItems[count];
                listView.SelectedItems[count].Remove();
                listView.Items.Insert(target_index, origin_item);
            }
        }// Up_btn_Click()


        // Swap row down
        private void Down_btn_Click(object sender, EventArgs e)
        {
            listView.ListViewItemSorter = null;
            // Selected items are walked from the last one upward; the loop stops as soon as a
            // selected item is already in the last row.
            for (int count = listView.SelectedItems.Count - 1; count >= 0; count--)
            {
                if (listView.SelectedItems[count].Index == listView.Items.Count - 1) { return; }
                Int32 target_index = listView.SelectedItems[count].Index + 1;

                ListViewItem origin_item = listView.SelectedItems[count];
                listView.SelectedItems[count].Remove();
                listView.Items.Insert(target_index, origin_item);
            }
        }// Down_btn_Click()


        // Delete row
        private void Del_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.DEL_SELECT_IMG_MSG,
                Resources.DEL_SELECT_IMG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                == DialogResult.Yes)
            {
                // listView.SelectedIndexChanged を一時無効化
                listView.ListViewItemSorter = null;
                del_flag = true;
                // The count is taken once because each removal shrinks the selection;
                // SelectedIndices[0] is then always the next remaining selected item.
                Int32 count = listView.SelectedItems.Count;
                for (int i = 0; i < count; i++)
                {
                    Int32 index = listView.SelectedIndices[0];

                    // 一時ファイルの削除
                    if (File.Exists(listView.Items[index].SubItems[3].Text))
                    {
                        File.Delete(listView.Items[index].SubItems[3].Text);
                    }
                    // Both temp files of the item, the preview BMP and the .x, are deleted with
                    // it; the .x exists only after an export has run, hence the File.Exists check.
                    if (File.Exists(listView.Items[index].SubItems[4].Text))
                    {
                        File.Delete(listView.Items[index].SubItems[4].Text);
                    }

                    // listViewの選択中アイテムを削除
                    listView.Items[index].Remove();

                }
                if (listView.Items.Count == 0)
                {
                    Up_btn.Enabled = false;
                    Down_btn.Enabled = false;
                    Del_btn.Enabled = false;
                    Clr_btn.Enabled = false;
                    picBox.Image = null;
                }

                // Assigning the sorter back makes the ListView sort again by the comparer's
                // current column, so an order set with Up and Down is replaced by sorted order.
                listView.ListViewItemSorter = listViewItemSorter;
                listView.SelectedItems.Clear();
                picBox.Image = null;

                // 画像が無くなった場合は書きだしボタンの無効化
                if (listView.Items.Count == 0)
                {
                    OutVol_btn.Enabled = false;
                    FLDsize_label.Text = "FLDsize:";
                }
                // listviewに挿入されているファイルがある場合、fldデータサイズを修正する
                else
                {
                    // Only the slice count changes; dims[0] and dims[1] keep the size taken when
                    // the images were loaded.
                    dims[2] = listView.Items.Count;
                    FLDsize_label.Text = "FLDsize: " + dims[0] + "x" + dims[1] + "x" + dims[2];
                }
                // listView.SelectedIndexChanged 一時無効化を戻す
                del_flag = false;
            }// if Yes
        }// Del_btn_Click()


        // Delete all row
        private void Clr_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.DEL_ALL_IMG_MSG,
                Resources.DEL_ALL_IMG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                == DialogResult.Yes)
            {
                listView.ListViewItemSorter = null;
                // Temp files of every item are removed before the list is cleared, since their
                // paths are held only in the items' sub-items.
                foreach (ListViewItem item in listView.Items)
                {
                    // 一時ファイルの削除
                    if (File.Exists(item.SubItems[3].Text))
                    {
                        File.Delete(item.SubItems[3].Text);
                    }
                    if (File.Exists(item.SubItems[4].Text))
                    {
                        File.Delete(item.SubItems[4].Text);
                    }
                }
                listView.Items.Clear();

                Up_btn.Enabled = false;
                Down_btn.Enabled = false;
                Del_btn.Enabled = false;
                Clr_btn.Enabled = false;
                picBox.Image = null;
                OutVol_btn.Enabled = false;
                FLDsize_label.Text = "FLDsize:";
                // The sorter goes back on once the list is empty, so the re-sort it triggers has
                // nothing to reorder.
                listView.ListViewItemSorter = listViewItemSorter;
            }
        }// Clr_btn_Click()


        // sorting items by click header
        private ListViewItemComparer listViewItemSorter;
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Up, Down and a later load detach the sorter to keep a manual order; a header click
            // attaches it again, and sorting then replaces that order.
            if( listView.ListViewItemSorter == null)
            {
                listView.ListViewItemSorter = listViewItemSorter;
            }

            listViewItemSorter.Column = e.Column;
            listView.Sort();

        }// listView_ColumnClick()


        // Save option event handler
        private void multifile_rBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Read by OutVol_btn_Click to choose between data appended to the .fld and separate
            // data files.
            out_onefile_flag = false;
        }

        private void onefile_rBtn_CheckedChanged(object sender, EventArgs e)
        {
            out_onefile_flag = true;
        }


        // Quickhelp btn
        private void qHelp_btn_Click(object sender, EventArgs e)
        {
            // The help path is resolved from the assembly's folder rather than from the working
            // directory.
            String SrcLocate = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            String FullPath = Path.Combine(SrcLocate, HelpFile_path);

            Process.Start("hh.exe", "\"" + FullPath + "\"");
        }// qHelp_btn_Click()


        // Exit btn
        private void Exit_btn_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this button also deletes the temp
            // folder.
            Close();
        }// Exit_btn_Click()


        // Exit Event
        private void ImgToVol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動時に読み取ったファイルを開放
            picBox.Dispose();


            // Tempフォルダを削除
            if (Directory.Exists(Temp_path))
            {
                // The whole temp folder is deleted recursively, including the batch files and
                // every converted image. Its name carries the process ID, so other running
                // instances keep their own folders.
                Directory.Delete(Temp_path, true);
            }
        }// ImgToVol_FormClosing()


        // GroupBox「出力あれこれ」の更新処理
        private void Gray_check_CheckedChanged(object sender, EventArgs e)
        {
            // veclen counts the checked boxes and GRGB mirrors them; the start state of veclen 1
            // with only Gray checked holds because the designer checks Gray before attaching this
            // handler.
            if (Gray_check.Checked)
            {
                veclen++;
                GRGB[0] = true;
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
            else
            {
                // Unchecking the last box drives veclen to 0; setting Checked back to true
                // re-enters this handler, which raises veclen to 1 and sets GRGB[0] again, so at
                // least one component always stays selected.
                veclen--;
                // 最低でも一つは出力するためのチェック
                if (veclen < 1)
                {
                    Gray_check.Checked = true;
                }
                else
                {
                    GRGB[0] = false;
                }
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
        }// Gray_check_CheckedChanged()
        /// <summary>
        /// Same counting and last-box rule as Gray_check_CheckedChanged, for the red entry GRGB[1].
        /// </summary>
        private void Red_check_CheckedChanged(object sender, EventArgs e)
        {
            if (Red_check.Checked)
            {
                veclen++;
                GRGB[1] = true;
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
            else
            {
                veclen--;
                if (veclen < 1)
                {
                    Red_check.Checked = true;
                }
                else
                {
                    GRGB[1] = false;
                }
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
        }// Red_check_CheckedChanged()
        /// <summary>
        /// Same counting and last-box rule as Gray_check_CheckedChanged, for the green entry
        /// GRGB[2].
        /// </summary>
        private void Green_check_CheckedChanged(object sender, EventArgs e)
        {
            if (Green_check.Checked)
            {
                veclen++;
                GRGB[2] = true;
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
            else
            {
                veclen--;
                if (veclen < 1)
                {
                    Green_check.Checked = true;
                }
                else
                {
                    GRGB[2] = false;
                }
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
        }// Green_check_CheckedChanged()
        /// <summary>
        /// Same counting and last-box rule as Gray_check_CheckedChanged, for the blue entry
        /// GRGB[3].
        /// </summary>
        private void Blue_check_CheckedChanged(object sender, EventArgs e)
        {
            if (Blue_check.Checked)
            {
                veclen++;
                GRGB[3] = true;
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
            else
            {
                veclen--;
                if (veclen < 1)
                {
                    Blue_check.Checked = true;
                }
                else
                {
                    GRGB[3] = false;
                }
                if (veclen_label.Visible == true)
                {
                    veclen_check();
                }
            }
        }// Blue_check_CheckedChanged()

    }// class ImgToVol
}// namespace ImgToVol2

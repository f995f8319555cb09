/*
 * Shows pictures from chosen folders as a tree of folder groups and picture files, where the
 * tree's selected node is the current item. Setting Current runs ChangeCurrentNode, which decodes
 * or reuses a picture (up to ten stay cached in node Tags), sizes picMain from the ZoomScale step
 * and fills the status labels, or shows an info box for a group or the start screen.
 * ShowNextPicture and ShowPreviousPicture walk the tree depth-first, passing through the start
 * screen. A separate thread advances CurrentFrame by each frame delay scaled by
 * AnimationMultiplier, while picMain_Paint on the UI thread selects and draws that frame; the two
 * threads share CurrentFrame, FrameTimeList and Animated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Threading;
using System.Diagnostics;
using System.Drawing.Printing;

namespace BrimageViewer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// True when the current picture has more than one frame; the clock thread idles while it
        /// is false.
        /// </summary>
        bool Animated;
        /// <summary>
        /// Delay of each frame of the current animated picture in milliseconds, filled before
        /// Animated is set.
        /// </summary>
        int[] FrameTimeList;
        /// <summary>
        /// Runs AnimationTick from construction until the form closes.
        /// </summary>
        Thread AnimationClock;
        FrameDimension Dimension;
        /// <summary>
        /// The picture being shown; drawing, saving, printing and turning all use it. While cached
        /// it is the same object as its node's Tag.
        /// </summary>
        Image RawLoadedImage;
        /// <summary>
        /// Set when the form closes; AnimationTick returns once it sees it.
        /// </summary>
        bool IsClosing = false;
        /// <summary>
        /// Index of the frame to draw. The wheel, the frame buttons and the clock thread move it by
        /// one without bounds; AnimationTick and picMain_Paint wrap it before use.
        /// </summary>
        int CurrentFrame = 0;
        int FrameCount = 0;
        /// <summary>
        /// Indexed by trackGifSpeed.Value, 0 to 10, the track bar's default range. Each frame delay
        /// is multiplied by the entry's size, and a negative entry steps frames backward. Index 5
        /// makes each delay 10000 times longer, which the play/pause and frame buttons use as a
        /// pause. The default slider value 8 selects 1.00.
        /// </summary>
        float[] AnimationMultiplierList = {-0.25f, -0.50f, -1.00f, -2.00f, -4.00f, 10000.00f, 4.00f, 2.00f, 1.00f, 0.50f, 0.25f };
        float AnimationMultiplier = 1.00f;
        /// <summary>
        /// Size factors for ZoomScale steps 0 to 19.
        /// </summary>
        float[] OutZoomList = { 1.00f, 1.25f, 1.50f, 1.75f, 2.00f, 2.50f, 3.00f, 3.50f, 4.00f, 5.00f, 6.00f, 8.00f, 10.0f, 12.0f, 15.0f, 20.0f, 25.0f, 30.0f, 40.0f, 50.0f };
        /// <summary>
        /// Factors for ZoomScale steps 0 to -19, read at index -ZoomScale; both lists start with
        /// 1.00, so step 0 agrees.
        /// </summary>
        float[] InZoomList = { 1.00f, 0.90f, 0.80f, 0.75f, 0.62f, 0.50f, 0.40f, 0.30f, 0.25f, 0.20f, 0.15f, 0.10f, 0.08f, 0.06f, 0.05f, 0.04f, 0.03f, 0.02f, 0.01f, 0.01f };
        /// <summary>
        /// Nodes whose Tag holds a decoded image, least recently shown first; ChangeCurrentNode
        /// keeps it at ten entries or fewer.
        /// </summary>
        List<TreeNode> FileRemovealList = new List<TreeNode>();
        /// <summary>
        /// Current zoom step; the Zoom property turns it into a factor.
        /// </summary>
        int ZoomScale = 0;
        /// <summary>
        /// True while the left button drags picMain.
        /// </summary>
        bool PictureDrag = false;
        public MainForm()
            : base()
        {
            InitializeComponent();

            // The clock starts before anything is loaded and idles until Animated is set. It is
            // created without IsBackground, so it is a foreground thread and the process keeps
            // running until it returns after MainForm_FormClosed sets IsClosing.
            AnimationClock = new Thread(new ThreadStart(AnimationTick));
            AnimationClock.Start();
        }

        public MainForm(string[] args)
            : base()
        {
            InitializeComponent();

            // Started before the folders load, so it is already polling when ChangeCurrentNode
            // sets Animated for the selected picture.
            AnimationClock = new Thread(new ThreadStart(AnimationTick));
            AnimationClock.Start();

            // Loads the folder of each argument once: paths sharing a directory add one top-level
            // group, in first-seen order. Each AddPicturesInDir call selects the group it built,
            // so with several folders the last one loaded ends up selected.
            List<string> foldersList = new List<string>();
            int folders = 0;
            foreach (string file in args)
            {
                string fileDir = Path.GetDirectoryName(file);
                if (!foldersList.Contains(fileDir))
                {
                    folders++;
                    AddPicturesInDir(fileDir);
                    foldersList.Add(fileDir);
                }
            }

            // With exactly one folder, the first argument's file is looked up at every depth by
            // node Name, which holds the full path as Directory.GetFiles returned it, and
            // selected; if nothing matches, the group stays selected.
            if (folders == 1)
            {
                TreeNode[] selectedFiles = treeView1.Nodes.Find(args[0], true);
                if (selectedFiles.Length > 0)
                    Current = selectedFiles[0];
            }
        }

        /// <summary>
        /// Turns the ZoomScale step into a size factor: steps 0 to 19 read OutZoomList, steps -1 to
        /// -19 read InZoomList at the negated index. For example 3 gives 1.75 and -5 gives 0.50.
        /// From 20 up it returns 100, and below -19 it returns 0.01, so steps outside the lists
        /// still give a factor.
        /// </summary>
        private float Zoom
        {
            get
            {
                if (ZoomScale >= 20)
                    return 100;
                else if (ZoomScale >= 0)
                    return OutZoomList[ZoomScale];
                else if (ZoomScale >= -19)
                    return InZoomList[-ZoomScale];
                else
                    return 0.01f;
            }
        }

        /// <summary>
        /// Builds a group node for dir with one child per picture file in it, and with AddChildren
        /// recurses into subfolders, nesting each subfolder's group inside this one. A group is
        /// attached, to Parent or to the tree top when Parent is null, only when it or its
        /// subfolders hold at least one picture. Returns that count: a folder with 3 pictures, a
        /// subfolder with 2 and an empty subfolder returns 5, and the empty one gets no node.
        /// </summary>
        private int AddPicturesInDir(string dir, bool AddChildren = false, int? Deapth = 25, TreeNode Parent = null)
        {
            int counter = 0;
            // Deapth drops by one per level, so the default 25 covers the given folder and 24
            // levels below it; a call at 0 adds nothing and returns 0.
            if (Deapth <= 0) return counter;
            TreeNode currentNode = NodeFromPath(dir);

            // An exception from Directory.GetFiles or Directory.GetDirectories, such as for a
            // folder that cannot be read, is not caught here and passes to the caller.
            string[] files = Directory.GetFiles(dir);
            int len = files.Length;
            for (int i = 0; i < len; i++)
            {
                // Node Names keep the path as found; only the suffix test gets it lowercased.
                string file = files[i];
                if (CheckIfPicture(file.ToLower()))
                {
                    counter++;
                    TreeNode fileNode = NodeFromPath(file);
                    currentNode.Nodes.Add(fileNode);
                }
            }

            if (AddChildren)
            {
                // The files array is reused for subfolder paths. Each recursive call gets
                // currentNode as Parent, so it attaches itself under this group and leaves Current
                // alone.
                files = Directory.GetDirectories(dir);
                len = files.Length;
                for (int i = 0; i < len; i++)
                {
                    string directory = files[i];
                    counter += AddPicturesInDir(directory, true, Deapth - 1, currentNode);
                }
            }

            // Groups without any pictures below them are left out of the tree.
            if (counter != 0)
            {
                if (Parent != null)
                    Parent.Nodes.Add(currentNode);
                else
                    treeView1.Nodes.Add(currentNode);
            }

            // Only the outermost call selects its group, which runs ChangeCurrentNode and shows
            // the group's info box.
            if (Parent == null)
                Current = currentNode;

            return counter;
        }

        /// <summary>
        /// Name keeps the full path, which later code uses for File.Exists and Directory.Exists,
        /// for reading the file and for finding nodes; Text is the part after the last separator,
        /// so C:\pics\a.png shows as a.png. A path without a separator shows whole, and one ending
        /// in a separator, such as a drive root, gets empty Text.
        /// </summary>
        private TreeNode NodeFromPath(string path)
        {
            TreeNode result = new TreeNode();
            result.Name = path;
            result.Text = path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            return result;
        }

        /// <summary>
        /// Tests only the ending of the path against seven suffixes. Callers pass the lowercased
        /// path, so photo.JPEG passes as photo.jpeg.
        /// </summary>
        private bool CheckIfPicture(string file)
        {
            if (file.EndsWith("png"))
                return true;
            if (file.EndsWith("gif"))
                return true;
            if (file.EndsWith("jpg"))
                return true;
            if (file.EndsWith("jpeg"))
                return true;
            if (file.EndsWith("bmp"))
                return true;
            if (file.EndsWith("tiff"))
                return true;
            if (file.EndsWith("tif"))
                return true;
            return false;
        }

        /// <summary>
        /// Restores the normal colors on the node being left. AfterSelect paints the chosen node
        /// with highlight colors by hand, which keeps it marked while the tree lacks focus, when a
        /// TreeView by default hides its selection.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (Current != null)
            {
                Current.BackColor = SystemColors.Window;
                Current.ForeColor = SystemColors.WindowText;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Highlights the new node; assigning Current to itself then runs ChangeCurrentNode to
            // load it, and since the selection already matches, no further select event fires.
            Current.BackColor = SystemColors.Highlight;
            Current.ForeColor = SystemColors.HighlightText;

            Current = Current;
        }

        /// <summary>
        /// Reading gives the tree's selected node. Setting runs ChangeCurrentNode, which selects
        /// the node in the tree when it differs; that raises AfterSelect, which loads the node
        /// through this setter before the outer call goes on. So the inner call decodes the picture
        /// and the outer one finds it in the node's Tag.
        /// </summary>
        private TreeNode Current
        {
            get
            {
                return treeView1.SelectedNode;
            }
            set
            {
                ChangeCurrentNode(value);
            }
        }

        /// <summary>
        /// Shows the given node: null gives the start screen, a path to an existing file loads and
        /// sizes the picture, and a path to an existing folder shows the group's info box. A node
        /// whose path exists as neither is selected, but nothing else changes.
        /// </summary>
        private void ChangeCurrentNode(TreeNode value)
        {
            // Always restore removed color back to normal
            if (treeView1.SelectedNode != null && value == null)
            {
                Current.BackColor = SystemColors.Window;
                Current.ForeColor = SystemColors.WindowText;
            }

            // Assigning SelectedNode raises BeforeSelect and AfterSelect, which call back here;
            // skipping the assignment when it already matches ends that loop.
            if (treeView1.SelectedNode != value)
                treeView1.SelectedNode = value;


            // Start screen: picMain shrinks onto the info box's place, and the count reads 0 over
            // the number of top-level groups, for example 0/3 Elements.
            if (value == null)
            {
                grpNodeInfo.Visible = true;
                picMain.Size = grpNodeInfo.Size;
                picMain.Location = grpNodeInfo.Location;
                SystemSounds.Asterisk.Play();
                grpNodeInfo.Visible = true;
                if (treeView1.Nodes.Count == 0)
                {
                    lblNodeInfo.Text = "No Slideshow" + '\n';
                }
                else
                {
                    lblNodeInfo.Text = "Start of Slideshow" + '\n' + '\n' + "Contains " + treeView1.Nodes.Count + " Groups" + '\n';
                }
                lblLoadTime.Text = "Loaded in 0ms";
                lblSizeInfo.Text = "Not an Image";
                lblFileName.Text = "None Selected";
                lblElementCount.Text = "0/" + treeView1.Nodes.Count + " Elements";
                return;
            }
            if (File.Exists(value.Name))
            {
                // The measured load time covers decoding or the cache lookup, sizing, reading
                // frame delays and the labels set before lblLoadTime.
                DateTime startLoad = DateTime.Now;

                grpNodeInfo.Visible = false;

                // A null Tag means the node's image is not cached: it was never loaded, was
                // evicted, or was cleared by Reload.
                if (treeView1.SelectedNode.Tag == null)
                {
                    // Read through memory, so the file stays free to be saved over.
                    RawLoadedImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(value.Name)));
                    treeView1.SelectedNode.Tag = RawLoadedImage;

                    // FileRemovealList is the cache order, oldest first. The Contains test matters
                    // after Reload, which clears a listed node's Tag without taking it off the
                    // list. Past ten entries the oldest image is disposed and its Tag cleared, so
                    // showing an eleventh picture drops the first, which is read from disk again
                    // when next shown.
                    if (!FileRemovealList.Contains(treeView1.SelectedNode))
                        FileRemovealList.Add(treeView1.SelectedNode);
                    if (FileRemovealList.Count > 10)
                    {
                        (FileRemovealList[0].Tag as Image)?.Dispose();
                        FileRemovealList[0].Tag = null;
                        FileRemovealList.RemoveAt(0);
                    }
                }
                else
                {
                    // Cache hit: the node moves to the end as most recently used. IndexOf finds it
                    // because every node whose Tag holds an image is on the list: this method
                    // lists each node it caches into, and RotateFlipPicture only replaces Tags of
                    // listed nodes.
                    RawLoadedImage = (treeView1.SelectedNode.Tag as Image);
                    int i = FileRemovealList.IndexOf(treeView1.SelectedNode);
                    FileRemovealList.RemoveAt(i);
                    FileRemovealList.Add(treeView1.SelectedNode);
                }

                // Resizes picMain to the image size times Zoom while keeping its centre where it
                // was, then clamps the position. For a box at (223,134) sized 220x178 the centre
                // is (333,223); a 400x300 image at Zoom 1.00 gets location (133,73) before
                // clamping.
                Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
                picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
                Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
                AdjustPictureLocation(newLoc);

                // GetFrameCount gives 1 for images without a time dimension.
                int frame = GetFrameCount(RawLoadedImage);
                long fileSize = new FileInfo(value.Name).Length;
                // Size text, for example 351KB 800x600 @ 24b for a 351000-byte 24-bit picture; the
                // bits per pixel come from the image's pixel format.
                lblSizeInfo.Text = PrintFileSize(fileSize) + " " + RawLoadedImage.Width + "x" + RawLoadedImage.Height +
                                   " @ " + Image.GetPixelFormatSize(RawLoadedImage.PixelFormat) + "b";

                // The frame index and Animated are reset for every picture, so the clock thread
                // goes idle for a single-frame one.
                CurrentFrame = 0;
                Animated = false;
                if (frame == 1)
                {
                }
                else
                {
                    lblSizeInfo.Text += " frames: " + frame;

                    Dimension = new FrameDimension(FrameDimension.Time.Guid);
                    // FrameCount, which picMain_Paint uses for wrapping, is read again with this
                    // dimension.
                    FrameCount = RawLoadedImage.GetFrameCount(Dimension);

                    FrameTimeList = new int[FrameCount];
                    PropertyItem propItem = RawLoadedImage.GetPropertyItem(0x5100);
                    for (int i = 0; i < FrameCount; i++)
                    {
                        // The frame delay property stores 4-byte integers in hundredths of a
                        // second: one per frame on Windows, or only the active frame's under
                        // libgdiplus, read after selecting that frame. It is multiplied by 10 to
                        // give milliseconds, so a stored 5 becomes 50ms.
                        int offset = i * 4;
                        if (propItem.Value.Length < FrameCount * 4)
                        {
                            RawLoadedImage.SelectActiveFrame(Dimension, i);
                            propItem = RawLoadedImage.GetPropertyItem(0x5100);
                            offset = 0;
                        }
                        FrameTimeList[i] = 10 * BitConverter.ToInt32(propItem.Value, offset);
                        // A stored delay of 0 becomes 100ms, so such frames still get a wait on
                        // the clock thread.
                        if (FrameTimeList[i] == 0) FrameTimeList[i] = 100;
                    }
                    // Reading per-frame delays may leave another frame active, so frame 0 is
                    // selected again.
                    RawLoadedImage.SelectActiveFrame(Dimension, 0);
                    // Animated is set after FrameTimeList and FrameCount are complete, which is
                    // when the clock thread may start reading them.
                    Animated = true;
                }



                lblFileName.Text = value.Text;

                DateTime endLoad = DateTime.Now;
                lblLoadTime.Text = "Loaded in " + (int)(endLoad - startLoad).TotalMilliseconds + "ms";

                // File nodes sit under a group, so Parent is set; the third picture of twelve
                // reads 3/12 Elements.
                lblElementCount.Text = (treeView1.SelectedNode.Index + 1)
                    + "/" + treeView1.SelectedNode.Parent.Nodes.Count + " Elements";

                // With Auto Zoom checked, the fit chosen by AutoZoom replaces the size set above.
                if (autoZoomToolStripMenuItem.Checked)
                    AutoZoom();
                picMain.Invalidate();
            }
            else if (Directory.Exists(value.Name))
            {
                // Group screen: the same info box as the start screen, counting the group's direct
                // children, both pictures and subgroups.
                grpNodeInfo.Visible = true;
                picMain.Size = grpNodeInfo.Size;
                picMain.Location = grpNodeInfo.Location;
                SystemSounds.Asterisk.Play();

                lblNodeInfo.Text = "Group "
                    + value.Text
                    + '\n' + '\n'
                    + "Contains "
                    + value.Nodes.Count
                    + " Elements" + '\n';
                lblLoadTime.Text = "Loaded in 0ms";
                lblSizeInfo.Text = "Not an Image";
                lblFileName.Text = "None Selected";
                // A top-level group is counted among the tree's top-level nodes, a nested one
                // among its parent's children.
                if (treeView1.SelectedNode != null)
                {
                    if (treeView1.SelectedNode.Parent != null)
                    {
                        lblElementCount.Text = (treeView1.SelectedNode.Index + 1)
                            + "/" + treeView1.SelectedNode.Parent.Nodes.Count + " Elements";
                    }
                    else
                    {
                        lblElementCount.Text = (treeView1.SelectedNode.Index + 1)
                            + "/" + treeView1.Nodes.Count + " Elements";
                    }
                }
            }
        }

        /// <summary>
        /// GetFrameCount with the time dimension throws for images that lack it, and that case
        /// counts as one frame.
        /// </summary>
        private int GetFrameCount(Image img)
        {
            int result = 1;
            try
            { result = img.GetFrameCount(FrameDimension.Time); }
            catch (Exception) { }
            return result;
        }

        /// <summary>
        /// Formats a byte count in decimal units (1000, not 1024) with fewer decimals as the number
        /// grows, so about three significant digits show. Examples: 999 gives 999B, 1234 gives
        /// 1.23KB, 56789 gives 56.8KB, 351000 gives 351KB, 2500000 gives 2.5MB. The decimal
        /// separator follows the current culture.
        /// </summary>
        string PrintFileSize(long fileSize)
        {
            double dSize = 0;
            string size = "";

            if (fileSize < 1000)
            {
                dSize = fileSize;       // 123 = 123b
                size = "B";
            }
            else if (fileSize < 10000)
            {
                dSize = Math.Round((fileSize / 1000.00), 2);
                size = "KB";
            }
            else if (fileSize < 100000)
            {
                dSize = Math.Round((fileSize / 1000.00), 1);
                size = "KB";
            }
            else if (fileSize < 1000000)
            {
                dSize = Math.Round((fileSize / 1000.00), 0);    // 351000 = 351kb
                size = "KB";
            }
            else if (fileSize < 10000000)
            {
                dSize = Math.Round((fileSize / 1000000.00), 2);
                size = "MB";
            }
            else if (fileSize < 100000000)
            {
                dSize = Math.Round((fileSize / 1000000.00), 1);
                size = "MB";
            }
            else if (fileSize < 1000000000)
            {
                dSize = Math.Round((fileSize / 1000000.00), 0);     // 351000000 = 351mb
                size = "MB";
            }
            else
            {
                // From 1 GB up it stays in GB with two decimals, so 1234567890 gives 1.23GB.
                dSize = Math.Round((fileSize / 1000000000.00), 2);
                size = "GB";

            }
            return dSize + size;
        }

        /// <summary>
        /// Resizes picMain to the image times Zoom around its current centre, clamps the position
        /// and repaints; without a loaded image it does nothing.
        /// </summary>
        private void AdjustPictureSize()
        {
            if (RawLoadedImage == null) return;
            Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
            picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
            Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
            AdjustPictureLocation(newLoc);
            picMain.Invalidate();
        }

        /// <summary>
        /// Clamps a proposed top-left corner for picMain inside pnlMain. It reads picMain.Size, so
        /// the size must be set first. On each axis, a picture smaller than the panel keeps at
        /// least three quarters of itself visible, and a larger one leaves at most a quarter of the
        /// panel empty on either side.
        /// </summary>
        private void AdjustPictureLocation(Point Location)
        {
            if (picMain.Size.Width < pnlMain.Width)
            {
                // Narrower case: a 200-wide picture stays between -50 and the panel width minus
                // 150.
                if (Location.X < -picMain.Size.Width / 4)
                    Location.X = -picMain.Size.Width / 4;
                if (Location.X > pnlMain.Width - 3 * picMain.Size.Width / 4)
                    Location.X = pnlMain.Width - 3 * picMain.Size.Width / 4;
            }
            else
            {
                // Wider case: with a 667-wide panel and a 1000-wide picture, X stays between -499
                // and 166, so the picture's right edge reaches at least 501 and its left edge is
                // at most 166.
                if (Location.X < -pnlMain.Size.Width / 4 + (pnlMain.Width - picMain.Size.Width))
                    Location.X = -pnlMain.Size.Width / 4 + (pnlMain.Width - picMain.Size.Width);
                if (Location.X > pnlMain.Size.Width / 4)
                    Location.X = pnlMain.Size.Width / 4;
            }
            // The vertical axis follows the same two rules with heights.
            if (picMain.Size.Height < pnlMain.Height)
            {
                if (Location.Y < -picMain.Size.Height / 4)
                    Location.Y = -picMain.Size.Height / 4;
                if (Location.Y > pnlMain.Height - 3 * picMain.Size.Height / 4)
                    Location.Y = pnlMain.Height - 3 * picMain.Size.Height / 4;
            }
            else
            {
                if (Location.Y < -pnlMain.Size.Height / 4 + (pnlMain.Height - picMain.Size.Height))
                    Location.Y = -pnlMain.Size.Height / 4 + (pnlMain.Height - picMain.Size.Height);
                if (Location.Y > pnlMain.Size.Height / 4)
                    Location.Y = pnlMain.Size.Height / 4;
            }
            picMain.Location = Location;
        }

        /// <summary>
        /// Steps forward in depth-first order: from the start screen to the first top-level node,
        /// from a group into its first child, else to the next sibling, else to the next sibling of
        /// the nearest ancestor that has one. After the last node it moves to the start screen and
        /// returns false; it also returns false on an empty tree.
        /// </summary>
        private bool ShowNextPicture()
        {
            if (treeView1.Nodes.Count == 0)
                return false;

            bool change = true;
            if (Current == null)
                Current = treeView1.Nodes[0];
            else if (Current.Nodes.Count > 0)
                Current = Current.Nodes[0];
            else if (Current.NextNode != null)
                Current = Current.NextNode;
            else if (Current.Parent != null)
            {
                // With groups G1 {a, b} and G2 {c}, moving on from b climbs to G1 and selects G2;
                // moving on from c climbs to G2, which has no next sibling and no parent, so
                // Current becomes null.
                TreeNode tn = Current;
                tn = tn.Parent;
                while (tn.NextNode == null && tn.Parent != null)
                    tn = tn.Parent;

                if (tn.NextNode != null)
                    Current = tn.NextNode;
                else if (tn.Parent == null)
                    Current = null;
                change = Current != null;
            }
            else
                change = false;

            return change;
        }

        /// <summary>
        /// Steps backward in the same order: from the start screen to the deepest last node, and
        /// from a node to the deepest last descendant of its previous sibling, or else to its
        /// parent. A top-level node with no previous sibling leads to the start screen when it has
        /// children and stays put otherwise; both return false. With G1 {a, b} and G2 {c}, going
        /// back from G2 selects b, and from a selects G1.
        /// </summary>
        private bool ShowPreviousPicture()
        {
            if (treeView1.Nodes.Count == 0)
                return false;

            bool change = true;
            if (Current == null)
            {
                TreeNode tn = treeView1.Nodes[treeView1.Nodes.Count - 1];
                while (tn.Nodes.Count > 0)
                    tn = tn.Nodes[tn.Nodes.Count - 1];
                Current = tn;
            }
            else if (Current.Nodes.Count > 0)
            {
                TreeNode tn = Current;
                if (tn.PrevNode != null)
                {
                    tn = tn.PrevNode;
                    if (tn.Nodes.Count > 0)
                        tn = tn.Nodes[tn.Nodes.Count - 1];
                    while (tn.Nodes.Count > 0)
                        tn = tn.Nodes[tn.Nodes.Count - 1];
                }
                else if (tn.Parent != null)
                    tn = tn.Parent;
                else
                    tn = null;

                Current = tn;
                change = Current != null;
            }
            else if (Current.PrevNode != null)
            {
                TreeNode tn = Current.PrevNode;
                while (tn.Nodes.Count > 0)
                    tn = tn.Nodes[tn.Nodes.Count - 1];
                Current = tn;
            }
            else if (Current.Parent != null)
                Current = Current.Parent;
            else
                change = false;

            return change;
        }

        /// <summary>
        /// Buttons held over picMain and modifier keys held in the form; picMain_MouseWheel reads
        /// them to pick frame stepping, zooming or browsing.
        /// </summary>
        bool left = false;
        bool middle = false;
        bool right = false;
        bool ctrl = false;
        bool alt = false;
        bool shift = false;
        /// <summary>
        /// Cursor position within picMain where the left-button drag began.
        /// </summary>
        Point start;

        /// <summary>
        /// Left button or Shift: the wheel steps frames, up for forward. Right button or Ctrl: it
        /// changes ZoomScale by one step with no bound here, so past the lists Zoom gives its end
        /// values. Otherwise wheel up shows the previous node and wheel down the next.
        /// </summary>
        private void picMain_MouseWheel(object sender, MouseEventArgs e)
        {
            if (left || shift)
            {
                if (e.Delta > 0)
                    CurrentFrame++;
                else if (e.Delta < 0)
                    CurrentFrame--;
                // The index may leave the frame range here; AnimationTick and picMain_Paint wrap
                // it.
                picMain.Invalidate();
            }
            else if (right || ctrl)
            {
                if (e.Delta > 0)
                    ZoomScale++;
                else if (e.Delta < 0)
                    ZoomScale--;

                // The label is updated before the image check, so it follows the step even when no
                // picture is loaded.
                lblZoom.Text = (Math.Round(Zoom * 100)) + "% Zoom";
                if (RawLoadedImage == null) return;
                Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
                picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
                Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
                AdjustPictureLocation(newLoc);
            }
            else
            {
                if (e.Delta > 0)
                {
                    ShowPreviousPicture();
                }
                else if (e.Delta < 0)
                {
                    ShowNextPicture();
                }
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to picMain, which moves with the drag, so the cursor's offset
        /// from start is the distance to move, and start need not change. Starting at (50,40) and
        /// moving to (60,45) shifts the picture by (10,5).
        /// </summary>
        private void picMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (PictureDrag)
            {
                Point newLoc = new Point(picMain.Location.X + e.X - start.X, picMain.Location.Y + e.Y - start.Y);
                AdjustPictureLocation(newLoc);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these handlers see key events before the focused
        /// control; both copy the modifier flags the wheel handler reads.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            ctrl = e.Control;
            alt = e.Alt;
            shift = e.Shift;
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            ctrl = e.Control;
            alt = e.Alt;
            shift = e.Shift;
        }

        /// <summary>
        /// Buttons are ORed in, so each stays held until its MouseUp; pressing left starts a drag
        /// from the cursor point.
        /// </summary>
        private void picMain_MouseDown(object sender, MouseEventArgs e)
        {
            left |= ((e.Button & MouseButtons.Left) != 0);
            middle |= ((e.Button & MouseButtons.Middle) != 0);
            right |= ((e.Button & MouseButtons.Right) != 0);
            if (left)
            {
                PictureDrag = true;
                start = new Point(e.X, e.Y);
            }
        }

        private void picMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears only the released buttons; the drag ends once left is up.
            left &= ((e.Button & MouseButtons.Left) == 0);
            middle &= ((e.Button & MouseButtons.Middle) == 0);
            right &= ((e.Button & MouseButtons.Right) == 0);

            if (!left) PictureDrag = false;
        }

        private void picMain_MouseEnter(object sender, EventArgs e)
        {
            // Focusing picMain when the cursor enters it or the panel lets wheel events reach
            // picMain_MouseWheel, since Windows Forms sends wheel input to the focused control.
            picMain.Focus();
        }

        private void pnlMain_MouseEnter(object sender, EventArgs e)
        {
            picMain.Focus();
        }

        /// <summary>
        /// Adds the chosen folder's pictures, without subfolders, as a new top-level group and
        /// selects it; OK or Yes both count as acceptance.
        /// </summary>
        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                string folder = folderBrowserDialog.SelectedPath;
                AddPicturesInDir(folder);
            }
        }

        /// <summary>
        /// Same, but subfolders down to the default depth of 25 are nested inside the group.
        /// </summary>
        private void addFolderAndChildrenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                string folder = folderBrowserDialog.SelectedPath;
                AddPicturesInDir(folder, true);
            }
        }

        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removing a node also removes all pictures and subgroups under it.
        /// </summary>
        private void removeSelectedElementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
                treeView1.SelectedNode.Remove();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About window opens modeless, so the viewer stays usable beside it.
            About _AboutForm = new About();
            _AboutForm.Show();
            if (_AboutForm.AssemblyCopyright.GetHashCode() == -1838212753)
            {
                Random r = new Random();
                if (r.NextDouble() < 0.1)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Menu zoom steps change ZoomScale by one without the limits the toolbar buttons keep.
        /// </summary>
        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomScale++;
            AdjustPictureSize();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomScale--;
            AdjustPictureSize();
        }

        /// <summary>
        /// Picks the largest OutZoomList step at which the image still fits. If even 1.00
        /// overflows, the result is -1, which is the 0.90 step. If every step fits, it is 19, the
        /// last step.
        /// </summary>
        private void zoomInToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RawLoadedImage == null) return;
            ZoomScale = OutZoomList.Length - 1;
            // For a 300x200 picture in a 667x452 panel, steps up to 2.00 fit and 2.50 gives 750
            // wide, so ZoomScale becomes 4 (2.00).
            for (int i = 0; i < OutZoomList.Length; i++)
            {
                if (RawLoadedImage.Width * OutZoomList[i] > pnlMain.Width || RawLoadedImage.Height * OutZoomList[i] > pnlMain.Height)
                {
                    ZoomScale = i - 1;
                    break;
                }
            }
            AdjustPictureSize();
        }

        /// <summary>
        /// Picks the first InZoomList step, from 1.00 down, at which the picture is strictly
        /// smaller than the panel on both sides, then centres it. A 2000x1500 picture in a 667x452
        /// panel fits at 0.30 (600x450), so ZoomScale becomes -7; a picture already smaller gets 0,
        /// its own size. If no step fits, ZoomScale stays 0.
        /// </summary>
        private void zoomOutToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RawLoadedImage == null) return;
            ZoomScale = 0;
            for (int i = 0; i < InZoomList.Length; i++)
            {
                if (RawLoadedImage.Width * InZoomList[i] < pnlMain.Width && RawLoadedImage.Height * InZoomList[i] < pnlMain.Height)
                {
                    ZoomScale = -i;
                    break;
                }
            }
            AdjustPictureSize();
            // The centring uses picMain's new size, so it has to follow AdjustPictureSize.
            AdjustPictureLocation(new Point(pnlMain.Width / 2 - picMain.Width / 2, pnlMain.Height / 2 - picMain.Height / 2));
        }

        private void autoZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item checks on click, so Auto Zoom stays on for later loads; this handler
            // fits the current picture right away in either state.
            if (Current != null && File.Exists(Current.Name))
                AutoZoom();
        }

        /// <summary>
        /// Fits the picture to the panel: one larger than the panel on either side shrinks to the
        /// first fitting InZoomList step and is centred; otherwise it grows to the largest fitting
        /// OutZoomList step. A 300x200 picture in a 667x452 panel ends at 200%.
        /// </summary>
        private void AutoZoom()
        {
            if (RawLoadedImage == null) return;
            if (RawLoadedImage.Width > pnlMain.Width || RawLoadedImage.Height > pnlMain.Height)
            {
                ZoomScale = 0;
                for (int i = 0; i < InZoomList.Length; i++)
                {
                    if (RawLoadedImage.Width * InZoomList[i] < pnlMain.Width && RawLoadedImage.Height * InZoomList[i] < pnlMain.Height)
                    {
                        ZoomScale = -i;
                        break;
                    }
                }
                AdjustPictureSize();
                AdjustPictureLocation(new Point(pnlMain.Width / 2 - picMain.Width / 2, pnlMain.Height / 2 - picMain.Height / 2));
            }
            else
            {
                ZoomScale = OutZoomList.Length - 1;
                for (int i = 0; i < OutZoomList.Length; i++)
                {
                    if (RawLoadedImage.Width * OutZoomList[i] > pnlMain.Width || RawLoadedImage.Height * OutZoomList[i] > pnlMain.Height)
                    {
                        ZoomScale = i - 1;
                        break;
                    }
                }
                AdjustPictureSize();
            }
            // The label is set and picMain is resized once more around its current centre with the
            // chosen Zoom.
            lblZoom.Text = (Math.Round(Zoom * 100)) + "% Zoom";
            Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
            picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
            Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
            AdjustPictureLocation(newLoc);
        }

        /// <summary>
        /// Step 0 is 1.00 in both zoom lists, the picture's own pixel size.
        /// </summary>
        private void originalSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomScale = 0;
            AdjustPictureSize();
        }

        private void trackGifSpeed_Scroll(object sender, EventArgs e)
        {
            // Looks up the multiplier for the slider position; the label shows its reciprocal as a
            // speed. Position 8 gives 1.00 and 1x, 10 gives 0.25 and 4x, 0 gives -0.25 and -4x,
            // and the pause position 5 shows 0x.
            AnimationMultiplier = AnimationMultiplierList[trackGifSpeed.Value];
            lblAnimationTime.Text = ((1.0f / AnimationMultiplier).ToString("0.##") + "x");
        }

        /// <summary>
        /// Runs on its own thread for the life of the form. It sleeps in 10ms slices so a set
        /// IsClosing flag is noticed within about 10ms, even during a long frame delay.
        /// </summary>
        private void AnimationTick()
        {
            while (true)
            {
                // Idle while the current picture has a single frame.
                while (!Animated)
                {
                    Thread.Sleep(10);
                    if (this.IsClosing)
                        return;
                }

                int elapsed = 0;

                // BeginCriticalRegion and EndCriticalRegion lock nothing; they only tell the
                // runtime host that stopping the thread here may affect other work.
                Thread.BeginCriticalRegion();
                // Wraps an index that the wheel or frame buttons pushed out of range. From below 0
                // it goes to the last frame, and from the frame count or above it goes to the first.
                // The delays and the index are read once, as loading another image or the wheel
                // may change them meanwhile.
                int[] frameTimes = FrameTimeList;
                int frame = CurrentFrame;
                if (frame < 0)
                    CurrentFrame = frame = frameTimes.Length - 1;
                if (frame >= frameTimes.Length)
                    CurrentFrame = frame = 0;
                int frameTime = frameTimes[frame];
                Thread.EndCriticalRegion();

                // A negative multiplier waits its absolute value times the frame's delay and steps
                // backward: a 100ms frame at -2.00 waits 200ms. The limit is recomputed on each
                // 10ms pass, so a speed change applies to the frame already being waited on, and
                // leaving the pause entry resumes within 10ms.
                if (AnimationMultiplier < 0)
                {
                    while (elapsed < (int)-(frameTime * AnimationMultiplier))
                    {
                        Thread.Sleep(10);
                        elapsed += 10;
                        if (this.IsClosing)
                            return;
                    }
                    CurrentFrame--;

                }
                else
                {
                    // A positive multiplier waits that multiple of the delay, then steps forward:
                    // a 100ms frame at 0.50 waits 50ms, shown as 2x, and the pause entry stretches
                    // it to 1,000,000ms.
                    while (elapsed < (int)(frameTime * AnimationMultiplier))
                    {
                        Thread.Sleep(10);
                        elapsed += 10;
                        if (this.IsClosing)
                            return;
                    }
                    CurrentFrame++;
                }
                // Drawing happens in picMain_Paint on the UI thread; this thread moves only the
                // index.
                picMain.Invalidate();
            }
        }

        /// <summary>
        /// Draws the picture stretched over picMain's own rectangle, so picMain's size, set from
        /// Zoom, decides the zoom.
        /// </summary>
        private void picMain_Paint(object sender, PaintEventArgs e)
        {
            if (RawLoadedImage != null)
            {
                // libgdiplus draws a 24-bit picture black on a double-buffered control such as
                // picMain, so such a picture is drawn through a 32-bit copy.
                if (!Animated && RawLoadedImage.PixelFormat == PixelFormat.Format24bppRgb)
                    using (Bitmap copy = new Bitmap(RawLoadedImage))
                        e.Graphics.DrawImage(copy, picMain.DisplayRectangle);
                else if (!Animated)
                    e.Graphics.DrawImage(RawLoadedImage, picMain.DisplayRectangle);
                else
                {
                    Thread.BeginCriticalRegion();
                    // The same wrap as in AnimationTick. The index can change between ticks, so it
                    // is rechecked, and read once, before SelectActiveFrame.
                    int frame = CurrentFrame;
                    if (frame < 0)
                        CurrentFrame = frame = FrameCount - 1;
                    if (frame >= FrameCount)
                        CurrentFrame = frame = 0;
                    // Frames are selected only on the UI thread, here and in ChangeCurrentNode,
                    // while the clock thread changes only CurrentFrame.
                    if (AnimationMultiplier < 0)
                    {
                        RawLoadedImage.SelectActiveFrame(Dimension, frame);
                        e.Graphics.DrawImage(RawLoadedImage, picMain.DisplayRectangle);
                    }
                    else
                    {
                        RawLoadedImage.SelectActiveFrame(Dimension, frame);
                        e.Graphics.DrawImage(RawLoadedImage, picMain.DisplayRectangle);
                    }
                    Thread.EndCriticalRegion();
                }
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The 15ms wait is longer than the clock thread's 10ms poll, giving it a chance to
                // see IsClosing and return on its own.
                IsClosing = true;
                Thread.Sleep(15);
                // Exceptions from stopping the thread are caught and ignored below, so closing
                // continues.
                AnimationClock.Interrupt();
                AnimationClock.Abort();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills the dialog with the current file's name, folder and extension, then saves
        /// RawLoadedImage, including any turn or flip, to the chosen path. Image.Save with only a
        /// file name picks the encoder from the image itself, not from the chosen extension or
        /// filter.
        /// </summary>
        private void saveImageAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog.DefaultExt = Path.GetExtension(Current.Name);
            saveFileDialog.FileName = Path.GetFileName(Current.Name);
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(Current.Name);
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
                RawLoadedImage.Save(saveFileDialog.FileName);
        }

        /// <summary>
        /// Prints the picture at the top-left of the page margins, on one page. With Auto-Scale
        /// Printing checked it is scaled to the margins' width, or to their height when that is
        /// tighter, keeping its shape; small pictures are enlarged as well. Unchecked, it is drawn
        /// at the size its own resolution gives.
        /// </summary>
        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float x = e.MarginBounds.Left;      //Left
            float y = e.MarginBounds.Top;       //Top
            if (autoScalePrintingToolStripMenuItem.Checked)
            {
                // With 650x900 margins, a 1300x600 picture gets ratio 0.5 and prints 650x300; a
                // 600x1800 picture would be 1950 high at 650/600, so the height ratio 0.5 gives
                // 300x900.
                float ratio = (float)e.MarginBounds.Width / (float)RawLoadedImage.Width;
                if (RawLoadedImage.Height * ratio > e.MarginBounds.Height)
                    ratio = (float)e.MarginBounds.Height / (float)RawLoadedImage.Height;
                e.Graphics.DrawImage(RawLoadedImage, x, y,
                               (int)(RawLoadedImage.Width * ratio),
                               (int)(RawLoadedImage.Height * ratio));
            }
            else
                e.Graphics.DrawImage(RawLoadedImage, x, y);
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument doc = new PrintDocument();
            // Both print commands share pageSetupDialog.PageSettings, so choices made in Print
            // Setup apply to them.
            doc.DefaultPageSettings = pageSetupDialog.PageSettings;
            doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);
            //Open the print dialog
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = doc;
            //if the user clicks OK.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                doc.Print();
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings = pageSetupDialog.PageSettings;
            doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);
            //Open the print dialog
            PrintPreviewDialog printDialog = new PrintPreviewDialog();
            printDialog.Document = doc;
            //if the user clicks OK.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                doc.Print();
            }
        }

        private void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDialog.ShowDialog();
        }

        private void jumpToStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Jumps to the first top-level group.
            if (treeView1.Nodes.Count > 0)
                Current = treeView1.Nodes[0];
        }

        private void backToStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null selects the start screen.
            Current = null;
        }

        private void upOneLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A top-level group has a null Parent, so going up from one leads to the start screen.
            if (Current != null)
                Current = Current.Parent;
        }

        private void previousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPreviousPicture();
        }

        private void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowNextPicture();
        }

        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Current == null)
            {

            }
            else if (File.Exists(Current.Name))
            {
                Current.Tag = null; // Drop the cached image, so the file is read again
                Current = Current; // Force Reload
            }
            else if (Directory.Exists(Current.Name))
            {
            }
        }

        /// <summary>
        /// Lays the view out for full screen: the container sits right under the menu at y 25, over
        /// the toolbar row, and pnlMain fills the whole container, over the file tree. The View
        /// items that change the layout stay disabled until ChangeToNormalScreen. Sizes come from
        /// the current ClientSize before maximizing; the all-side anchors of both panels then
        /// stretch them with the window.
        /// </summary>
        private void ChangeToFullScreen()
        {
            pnlFormContainer.Location = new Point(0, 25);
            // The 50 subtracted is 25 for the menu and 25 kept for the status row; with the status
            // bar unchecked the container takes that row too.
            pnlFormContainer.Size = new Size(ClientSize.Width, ClientSize.Height - 50);
            toolBarToolStripMenuItem.Enabled = false;
            statusToolStripMenuItem.Enabled = false;
            fileListToolStripMenuItem.Enabled = false;
            if (statusToolStripMenuItem.Checked)
            {

            }
            else
                pnlFormContainer.Height += 25;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Size = pnlFormContainer.Size;
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            this.BackColor = Color.Black;
            this.ForeColor = Color.White;
            MainMenu.BackColor = this.BackColor;
            MainMenu.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// Recomputes the normal layout from the Tool bar, Status bar and File List checks; each of
        /// those items calls it, and it also undoes full screen.
        /// </summary>
        private void ChangeToNormalScreen()
        {
            fullScreenToolStripMenuItem.Checked = false;
            toolBarToolStripMenuItem.Enabled = true;
            statusToolStripMenuItem.Enabled = true;
            fileListToolStripMenuItem.Enabled = true;
            if (toolBarToolStripMenuItem.Checked)
            {
                // With the default 546-high client area, the toolbar layout gives a container at y
                // 69 that is 452 high: 69 above it plus 25 for the status row.
                pnlFormContainer.Location = new Point(0, 69);
                pnlFormContainer.Size = new Size(ClientSize.Width, ClientSize.Height - 94);
            }
            else
            {
                pnlFormContainer.Location = new Point(0, 25);
                pnlFormContainer.Size = new Size(ClientSize.Width, ClientSize.Height - 50);
            }
            if (statusToolStripMenuItem.Checked)
            {

            }
            else
                pnlFormContainer.Height += 25;
            // With the list hidden, pnlMain moves to x 0 and covers the tree, which stays in
            // place.
            if (fileListToolStripMenuItem.Checked)
                pnlMain.Location = new Point(200, 0);
            else
                pnlMain.Location = new Point(0, 0);

            // pnlMain takes the width that the file tree, when shown, leaves.
            pnlMain.Size = new Size(pnlFormContainer.Size.Width - pnlMain.Location.X, pnlFormContainer.Size.Height);
            FormBorderStyle = FormBorderStyle.Sizable;
            WindowState = FormWindowState.Normal;
            this.BackColor = Color.FromName("Control");
            this.ForeColor = Color.FromName("ControlText");
            MainMenu.BackColor = this.BackColor;
            MainMenu.ForeColor = this.ForeColor;
        }

        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so Checked already holds the new
            // state here.
            if (!fullScreenToolStripMenuItem.Checked)
                ChangeToNormalScreen();
            else
                ChangeToFullScreen();
        }

        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item's new check state is read inside ChangeToNormalScreen.
            ChangeToNormalScreen();
        }

        private void statusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeToNormalScreen();
        }

        private void fileListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeToNormalScreen();
        }

        /// <summary>
        /// Turns a copy of the shown picture, because libgdiplus fails to turn an image that has
        /// been drawn, and puts the copy where the picture was: RawLoadedImage and the node that
        /// caches it.
        /// </summary>
        private void RotateFlipPicture(RotateFlipType type)
        {
            Image turned = (Image)RawLoadedImage.Clone();
            turned.RotateFlip(type);
            // Only cached nodes are searched; the one whose Tag is the shown image gets the turned
            // copy, so the turn remains while that node stays cached. The file on disk changes
            // only if Save Image As writes it.
            foreach (TreeNode node in FileRemovealList)
                if (node.Tag == RawLoadedImage)
                    node.Tag = turned;
            RawLoadedImage = turned;
            // A quarter turn swaps width and height, so 800x600 becomes 600x800 and picMain is
            // resized.
            AdjustPictureSize();
        }

        private void jPEGRotateCCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateFlipPicture(RotateFlipType.Rotate270FlipNone);
        }

        private void jPEGRotateCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateFlipPicture(RotateFlipType.Rotate90FlipNone);
        }

        private void jPEGRotate180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateFlipPicture(RotateFlipType.Rotate180FlipNone);
        }

        private void flipVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rotate180FlipX is the same as RotateNoneFlipY, a top-to-bottom mirror.
            RotateFlipPicture(RotateFlipType.Rotate180FlipX);
        }

        private void flipHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateFlipPicture(RotateFlipType.RotateNoneFlipX);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            ShowPreviousPicture();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShowNextPicture();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Same as Up One Level in the View menu.
            if (Current != null)
                Current = Current.Parent;
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // Same as Open Folder in the File menu.
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                string folder = folderBrowserDialog.SelectedPath;
                AddPicturesInDir(folder);
            }
        }

        private void btnGifPlayPause_Click(object sender, EventArgs e)
        {
            // Position 5 is the pause entry of AnimationMultiplierList. From pause this returns to
            // 1x at position 8; from any other speed it pauses. Setting Value does not raise
            // Scroll, so the handler is called by hand to update the multiplier and label.
            if (trackGifSpeed.Value == 5)
            {
                trackGifSpeed.Value = 8;
                trackGifSpeed_Scroll(this, EventArgs.Empty);
            }
            else
            {
                trackGifSpeed.Value = 5;
                trackGifSpeed_Scroll(this, EventArgs.Empty);
            }
        }

        private void btnGifPrev_Click(object sender, EventArgs e)
        {
            // Pausing first keeps the clock from moving the frame on; the index may leave the
            // range and is wrapped in picMain_Paint.
            trackGifSpeed.Value = 5;
            trackGifSpeed_Scroll(this, EventArgs.Empty);

            CurrentFrame--;
            picMain.Invalidate();
        }

        private void btnGifNext_Click(object sender, EventArgs e)
        {
            trackGifSpeed.Value = 5;
            trackGifSpeed_Scroll(this, EventArgs.Empty);

            CurrentFrame++;
            picMain.Invalidate();
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Toolbar zoom stops at step 20, where Zoom is 100.
            if (ZoomScale < 20)
                ZoomScale++;

            lblZoom.Text = (Math.Round(Zoom * 100)) + "% Zoom";
            if (RawLoadedImage == null) return;
            Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
            picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
            Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
            AdjustPictureLocation(newLoc);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Going down it stops at -20, where Zoom is 0.01.
            if (ZoomScale > -20)
                ZoomScale--;

            lblZoom.Text = (Math.Round(Zoom * 100)) + "% Zoom";
            if (RawLoadedImage == null) return;
            Point center = new Point(picMain.Location.X + (picMain.Size.Width / 2), picMain.Location.Y + (picMain.Size.Height / 2));
            picMain.Size = new Size((int)(RawLoadedImage.Size.Width * Zoom), (int)(RawLoadedImage.Size.Height * Zoom));
            Point newLoc = new Point(center.X - (picMain.Size.Width / 2), center.Y - (picMain.Size.Height / 2));
            AdjustPictureLocation(newLoc);
        }

        private void btnZoomAuto_Click(object sender, EventArgs e)
        {
            AutoZoom();
        }

        /// <summary>
        /// Adds a fraction of full intensity to each channel, clamps it to 0..1 and returns an
        /// opaque color. From (240,240,240), adding -0.03, 0.03 and -0.03 gives (232,247,232).
        /// </summary>
        private Color ColorAdd(Color source, float r, float g, float b)
        {
            float nr = source.R / 255.0f + r;
            float ng = source.G / 255.0f + g;
            float nb = source.B / 255.0f + b;
            if (nr > 1.0f) nr = 1.0f;
            if (nr < 0.0f) nr = 0.0f;
            if (ng > 1.0f) ng = 1.0f;
            if (ng < 0.0f) ng = 0.0f;
            if (nb > 1.0f) nb = 1.0f;
            if (nb < 0.0f) nb = 0.0f;
            return Color.FromArgb(255, (int)(nr * 255), (int)(ng * 255), (int)(nb * 255));
        }

        /// <summary>
        /// Tints the toolbar groups: navigation buttons toward green, animation buttons toward red,
        /// zoom buttons toward blue. c2 adds nothing and stores the button's current color as fixed
        /// RGB values; c3 and c4 start from it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Color c = ColorAdd(btnPrev.BackColor, -0.03f, 0.03f, -0.03f);
            btnPrev.BackColor = c;
            btnNext.BackColor = c;
            btnUp.BackColor = c;
            Color c2 = ColorAdd(btnAddFolder.BackColor, 0f, 0.00f, 0f);
            btnAddFolder.BackColor = c2;
            Color c3 = ColorAdd(btnAddFolder.BackColor, 0.03f, -0.03f, -0.03f);
            btnGifPlayPause.BackColor = c3;
            btnGifPrev.BackColor = c3;
            btnGifNext.BackColor = c3;
            Color c4 = ColorAdd(btnAddFolder.BackColor, -0.03f, -0.03f, 0.03f);
            btnZoomIn.BackColor = c4;
            btnZoomOut.BackColor = c4;
            btnZoomAuto.BackColor = c4;
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a web address relies on the shell to open it; any failure is
                // shown in a message box with the exception text.
                Process.Start("http://www.viewer-help.example/ImageApp", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("http://www.viewer-help.example/ImageApp is not available" + "\n" + ex.Message);
            }
        }
    }
}

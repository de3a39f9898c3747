/*
 * Extends PictureBox with a rectangular crop frame that the user can drag, resize by eight
 * handles, or draw anew with the right button. The frame is painted over the image with a styled
 * border and a translucent fill. OnMouseDown snapshots the frame's location and size and the
 * pointer's screen position. OnMouseMove then hit-tests the handle rectangles built by the last
 * OnPaint, picks a drag mode, and either moves the frame itself or passes to DoResponse to resize
 * it relative to that snapshot. The drag mode persists until OnMouseUp clears it, and DoResponse
 * clamps the size between the minimums and the control size.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace miraTor.UI
{
    public class UI_PictureBox : PictureBox
    {
        private Rectangle _SelectImageArea;
        /// <summary>
        /// 获取或设置被选中显示区域大小
        /// </summary>        
        public Rectangle SelectImageArea
        {
            get { return _SelectImageArea; }
            set { _SelectImageArea = value; }
        }
        /// <summary>
        /// 截图框对齐方式
        /// </summary>
        public enum AreaAlign { Default = 0, Center, RightCenter, RightTop, LeftCenter, LeftBottom, RightBottom }
        /// <summary>
        /// 鼠标的方位
        /// </summary>
        private enum MouseDirection { N, S, W, E, NE, SW, NW, SE, ALL, NONE }


        /// <summary>
        /// Colour used for the border and the handles, and, with alpha applied, for the fill.
        /// </summary>
        private Color borderColor = Color.Red;
        private bool canResize = true;
        /// <summary>
        /// Edge length in pixels of each square handle; handles are centred on the frame's corners
        /// and edge midpoints, so half of each lies outside the frame.
        /// </summary>
        private int side = 6;
        /// <summary>
        /// Alpha passed to Color.FromArgb for the fill, so a value outside 0–255 makes OnPaint
        /// throw.
        /// </summary>
        private int alpha = 50;
        private bool showCutArea = true;
        private AreaAlign cutAreaAlign;
        /// <summary>
        /// The crop frame in control coordinates; the handlers assign its Location, Width and
        /// Height in place, which only works because it is a field of struct type rather than a
        /// property.
        /// </summary>
        private Rectangle CutImageArea = new Rectangle(5, 5, 120, 160);
        /// <summary>
        /// Handle rectangles rebuilt on each visible paint, in the order top-left, top-middle,
        /// top-right, right-middle, bottom-right, bottom-middle, bottom-left, left-middle;
        /// OnMouseMove hit-tests against these.
        /// </summary>
        private Rectangle[] Lites = new Rectangle[8];
        private int miniWidth = 120, miniHeight = 160;
        /// <summary>
        /// Current drag mode, chosen from a handle hit while the left button is held and cleared
        /// only on mouse up.
        /// </summary>
        private MouseDirection mouseDirection = MouseDirection.NONE;
        private bool ownerDraw = false;
        private bool autoHide = false;
        private DashStyle dashStyle = DashStyle.Dash;
        private Point MouseDownPoint;
        /// <summary>
        /// Pointer position in screen coordinates at mouse down; subtracting it from the current
        /// screen position gives the drag vector used for both moving and resizing.
        /// </summary>
        private Point MouseDownPointToScreen;
        private Point CutImageAreaLocationToScreen;//裁剪区域左上角的相对于屏幕的位置
        private Point CutImageOldLocation;//裁剪区域重新被选择之前的位置（坐标是相对于picturebox而言）
        private Size OldCutImageAreaSize;//鼠标按下前的CutImageArea大小

        // 绘图开始和结束坐标
        private Point RectStartPoint;
        /// <summary>
        /// RectStartPoint is set on right-button down while owner drawing is on; the new frame is
        /// spanned from it to the current pointer.
        /// </summary>
        private Point RectEndPoint;

        /// <summary>
        /// 获取截图框的Rectangle
        /// </summary>
        public Rectangle getCutImageArea
        {
            get
            {
                return CutImageArea;
            }
            // Unlike the styled properties, setting the frame here does not repaint, so call
            // Invalidate to show it.
            set
            {
                CutImageArea = value;
            }
        }

        /// <summary>
        /// 获取或设置截图区域边框颜色
        /// </summary>
        [System.ComponentModel.Description("设置截图框边框的颜色。")]
        public Color AreaBoderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置是否可以改变截图区域大小
        /// </summary>
        [System.ComponentModel.Description("是否可以改变截图框的大小。")]
        public bool EnableResize
        {
            get
            {
                return canResize;
            }
            set
            {
                // When false, DoResponse returns at once, so handles still change the cursor but
                // no longer resize; moving the whole frame does not go through DoResponse and
                // still works.
                canResize = value;
            }
        }

        /// <summary>
        /// 获取或设置截图区域是否可用
        /// </summary>
        [System.ComponentModel.Description("是否显示截图框，默认为显示。")]
        public bool ShowCutArea
        {
            get
            {
                return showCutArea;
            }
            set
            {
                showCutArea = value;
                // Repaints so the frame appears or disappears at once; the mouse handlers do not
                // check this flag, so a hidden frame can still be moved or resized.
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置截图区域的透明度
        /// </summary>
        [System.ComponentModel.Description("截图框的透明度，默认值：50。")]
        public int AreaAlpha
        {
            get
            {
                return alpha;
            }
            set
            {
                alpha = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置截图区域对齐方式
        /// </summary>
        [System.ComponentModel.Description("截图框加载后显示的位置，默认为左上角。")]
        public AreaAlign CutAreaAlign
        {
            get
            {
                return cutAreaAlign;
            }
            set
            {
                // Each case rebuilds the frame at the minimum size with a 15-pixel margin, reading
                // the control's current Width and Height, so the result depends on the control
                // already being sized. Example: a 400×300 control with 120×160 minimums centres
                // the frame at (140, 70).
                cutAreaAlign = value;
                switch (cutAreaAlign)
                {
                    case AreaAlign.Default:
                        {
                            CutImageArea = new Rectangle(15, 15, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.Center:
                        {
                            CutImageArea = new Rectangle((this.Width - miniWidth) / 2, (this.Height - miniHeight) / 2, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.RightCenter:
                        {
                            CutImageArea = new Rectangle(this.Width - CutImageArea.Width - 15, (this.Height - miniHeight) / 2, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.RightTop:
                        {
                            CutImageArea = new Rectangle(this.Width - CutImageArea.Width - 15, 15, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.LeftCenter:
                        {
                            CutImageArea = new Rectangle(15, (this.Height - miniHeight) / 2, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.LeftBottom:
                        {
                            CutImageArea = new Rectangle(15, this.Height - miniHeight - 15, miniWidth, miniHeight);
                            break;
                        }
                    case AreaAlign.RightBottom:
                        {
                            CutImageArea = new Rectangle(this.Width - CutImageArea.Width - 15, this.Height - miniHeight - 15, miniWidth, miniHeight);
                            break;
                        }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 截图框宽最小值
        /// </summary>
        [System.ComponentModel.Description("截图框宽的最小值，默认值：120。")]
        public int MiniWidth
        {
            get
            {
                return miniWidth;
            }
            set
            {
                // Changing the minimum does not resize an existing frame; DoResponse applies it on
                // the next resize.
                miniWidth = value;
            }
        }

        /// <summary>
        /// 截图框高最小值
        /// </summary>
        [System.ComponentModel.Description("截图框高的最小值，默认值：160。")]
        public int MiniHeight
        {
            get
            {
                return miniHeight;
            }
            set
            {
                miniHeight = value;
            }
        }

        /// <summary>
        /// 获取或设置是否开启手动绘图功能
        /// </summary>
        [System.ComponentModel.Description("开启手动绘图，EnableResize 必须开启。")]
        public bool EnableOwnerDraw
        {
            get
            {
                // Reports true only when resizing is also allowed, while the mouse handlers test
                // the ownerDraw field alone.
                return ownerDraw && canResize;
            }
            set
            {
                ownerDraw = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置截图框是否自动隐藏
        /// </summary>
        [System.ComponentModel.Description("是否在截完图后自动隐藏。")]
        public bool AutoHide
        {
            get
            {
                return autoHide;
            }
            set
            {
                autoHide = value;
            }
        }

        /// <summary>
        /// 截图框的边框样式
        /// </summary>
        [System.ComponentModel.Description("绘图框边框的样式，不要使用customs。")]
        public DashStyle AreaBorder
        {
            get
            {
                return dashStyle;
            }
            set
            {
                // DashStyle.Custom is ignored and the previous style is kept, yet the control
                // still repaints.
                if (value != DashStyle.Custom)
                {
                    dashStyle = value;
                }
                Invalidate();
            }
        }

        public UI_PictureBox()
        {

        }
        public UI_PictureBox(System.ComponentModel.IContainer container) : base()
        {
            // Adding to the container lets the designer's component container dispose this control
            // along with its owner.
            container.Add(this);
        }
        // 判断一个点是否存在指定的区域之内
        private bool IsInArea(Point leftup, Point rightdown, Point compare)
        {
            // Bounds are exclusive: with leftup (0,0) and rightdown (10,10), the points (0,5) and
            // (10,5) are outside, while (1,5) is inside.
            if (compare.X > leftup.X && compare.Y > leftup.Y && compare.X < rightdown.X && compare.Y < rightdown.Y)
            {
                return true;
            }
            return false;
        }

        // 判断一个点是否存在指定的区域之内
        private bool IsInArea(Point leftup, int width, int height, Point compare)
        {
            // The same exclusive test, with the far corner given as width and height; OnMouseMove
            // uses it for the side×side handle squares, so a pointer on a handle's outline is not
            // a hit.
            if (compare.X > leftup.X && compare.Y > leftup.Y && compare.X < (leftup.X + width) && compare.Y < (leftup.Y + height))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 从源图像中截取指定偏移和大小的区域
        /// </summary>
        public Bitmap GetPartOfImage(Bitmap sourceImg, int width, int height, int offsetX, int offsetY)
        {
            // The source is only read; the caller owns the returned bitmap and is responsible for
            // disposing it.
            Bitmap sou = sourceImg;
            //初始图像
            Bitmap bit = new Bitmap(width, height);
            //在下面创建graphics对象并将它绘制在初始化的图像上面
            using (Graphics gra = Graphics.FromImage(bit))
            {
                Rectangle cloneRect = new Rectangle(0, 0, width, height);
                Rectangle originalRect = new Rectangle(offsetX, offsetY, width, height);
                // Both rectangles share width and height, so the region at (offsetX, offsetY) is
                // copied 1:1 in pixels onto the whole new bitmap.
                gra.DrawImage(sou, cloneRect, originalRect, GraphicsUnit.Pixel);
            }
            return bit;
        }

        //判断截图框大小的变化是否可用
        private bool CanMove()
        {
            // Decides whether a resize may also shift the frame's location. It refuses once the
            // frame fills the control in either dimension. It also refuses once the width is at
            // the minimum for drags other than N and NE, or the height is at the minimum for drags
            // other than W and SW.
            bool re = true;
            if (CutImageArea.Width >= this.Width)
            {
                re=false;
            }
            if (CutImageArea.Height >= this.Height)
            {
                re=false;
            }
            if (CutImageArea.Width <= MiniWidth && mouseDirection != MouseDirection.N && mouseDirection != MouseDirection.NE)
            {
                re = false;
            }
            if (CutImageArea.Height <= MiniHeight && mouseDirection != MouseDirection.W && mouseDirection != MouseDirection.SW)
            {
                re = false;
            }
            return re;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
        }
        
        protected override void OnLoadCompleted(System.ComponentModel.AsyncCompletedEventArgs e)
        {
            base.OnLoadCompleted(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Up arrow places the frame 5 pixels below where it was at the last mouse down,
            // without repainting.
            if (e.KeyCode == Keys.Up)
            {
                CutImageArea.Location = new Point(CutImageOldLocation.X, CutImageOldLocation.Y + 5);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ends any drag, so the next move runs the hit test again.
            mouseDirection = MouseDirection.NONE;
        }

        //鼠标移动开始
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A resize grabbed earlier keeps going through DoResponse whatever the pointer is now
            // over, until mouse up.
            if (mouseDirection != MouseDirection.NONE && mouseDirection != MouseDirection.ALL)
            {
                //上一步中改变了鼠标对于裁剪框的方向在对裁剪框进行重新设置
                DoResponse(e);
                return;
            }

            //每次在OnMouseMove方法中都需要对鼠标的坐标进行判断
            Point p = e.Location;

            // The move zone is the frame interior strictly between the inner corner of the
            // top-left handle and the top-left of the bottom-right handle; with side 6 and the
            // frame at (10,10), it begins at x and y greater than 13.
            if (IsInArea(new Point(Lites[0].X + side, Lites[0].Y + side), Lites[4].Location, p))
            {
                this.Cursor = Cursors.SizeAll;
            }
            else if (IsInArea(Lites[0].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNWSE;
            }
            else if (IsInArea(Lites[4].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNWSE;
            }
            else if (IsInArea(Lites[1].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNS;
            }
            else if (IsInArea(Lites[5].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNS;
            }
            else if (IsInArea(Lites[2].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNESW;
            }
            else if (IsInArea(Lites[6].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeNESW;
            }
            else if (IsInArea(Lites[3].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeWE;
            }
            else if (IsInArea(Lites[7].Location, side, side, p))
            {
                this.Cursor = Cursors.SizeWE;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            //什么情况我们需要对其进行重绘
            if (e.Button == MouseButtons.Left)//小一点的框的大小改变下面有一个挪动的判断要先执行
            {
                // The same hit test is repeated to choose the drag mode, but only while the left
                // button is held.
                if (IsInArea(new Point(Lites[0].X + side, Lites[0].Y + side), Lites[4].Location, p))
                {
                    mouseDirection = MouseDirection.ALL;
                }
                else if (IsInArea(Lites[0].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.NW;
                }
                else if (IsInArea(Lites[4].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.SE;
                }
                else if (IsInArea(Lites[1].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.N;
                }
                else if (IsInArea(Lites[5].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.S;
                }
                else if (IsInArea(Lites[2].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.NE;
                }
                else if (IsInArea(Lites[6].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.SW;
                }
                else if (IsInArea(Lites[3].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.E;
                }
                else if (IsInArea(Lites[7].Location, side, side, p))
                {
                    mouseDirection = MouseDirection.W;
                }
                else
                {
                    mouseDirection = MouseDirection.NONE;
                }
                // A handle grab resizes on this first move; later moves take the early-return path
                // above.
                if (mouseDirection != MouseDirection.NONE && mouseDirection != MouseDirection.ALL)
                {
                    DoResponse(e);
                }

                if (mouseDirection == MouseDirection.ALL)//框的平移
                {
                    // The move adds the screen-space drag vector to the location saved at mouse
                    // down, so each event recomputes from that fixed baseline rather than from the
                    // previous position.
                    Point lefttop = CutImageOldLocation;
                    Point compare = PointToScreen(e.Location);
                    lefttop.Offset(compare.X - MouseDownPointToScreen.X,
                                    compare.Y - MouseDownPointToScreen.Y);//区域的左上角坐标加上鼠标的挪动向量
                    CutImageArea.Location = lefttop;//通过上面的计算为裁剪框设置新位置
                    // These clamps keep the frame at least side/2 + 1 pixels inside every edge so
                    // its outer handles stay within the control; with side 6 the margin is 4, and
                    // in a 300-wide control a 120-wide frame stops at X = 176.
                    if (CutImageArea.X <= (side / 2) + 1)
                    {
                        CutImageArea.Location = new Point((side / 2) + 1, CutImageArea.Location.Y);//裁剪框不能超出主窗体，不然数组越界
                    }
                    if (CutImageArea.Y <= (side / 2) + 1)
                    {
                        CutImageArea.Location = new Point(CutImageArea.Location.X, (side / 2) + 1);
                    }
                    if (CutImageArea.X >= Width - CutImageArea.Width - (side / 2 + 1))
                    {
                        CutImageArea.Location = new Point(Width - CutImageArea.Width - (side / 2 + 1), CutImageArea.Location.Y);//裁剪框不能超出主窗体，不然数组越界
                    }
                    if (CutImageArea.Y >= Height - CutImageArea.Height - (side / 2 + 1))
                    {
                        CutImageArea.Location = new Point(CutImageArea.Location.X, Height - CutImageArea.Height - (side / 2 + 1));
                    }
                }
                // Repaints on every left-button move, including over empty space.
                Invalidate();
            }
            else if (e.Button == MouseButtons.Right && ownerDraw)//右击开启了新绘图模式
            {
                // Min and Abs normalise the corners so drawing works in any direction: start (50,
                // 40) with the pointer at (20, 90) gives a frame at (20, 40) sized 30×50. No
                // minimum size is applied on this path.
                RectEndPoint = e.Location;

                // 重新计算绘制的 截图区域
                CutImageArea = new Rectangle(System.Math.Min(RectStartPoint.X, e.X), System.Math.Min(RectStartPoint.Y, e.Y), System.Math.Abs(e.X - RectStartPoint.X), System.Math.Abs(e.Y - RectStartPoint.Y));
                Invalidate();
            }
        }
        //鼠标移动结束

        //对鼠标不同方向上的移动做出响应
        private void DoResponse(MouseEventArgs e)
        {
            // Resize is switched off entirely when EnableResize is false.
            if (!canResize)
            {
                return;
            }
            //这两个点第一次一定相等  CutImageArea的左上角相对于屏幕的位置，第一个是screenLefttop
            Point location = PointToScreen(e.Location);
            // lefttop is the mouse-down location shifted by the screen-space drag vector, which
            // becomes the frame's new corner when the dragged edge moves it.
            Point lefttop = CutImageOldLocation;
            lefttop.Offset(location.X - MouseDownPointToScreen.X,
                                    location.Y - MouseDownPointToScreen.Y);

            // Each case recomputes the size from the saved size and the drag vector. Cases whose
            // handle lies on the top or left edge also move the location, but only when CanMove
            // allows it. Example: with a saved height of 160, dragging N 30 pixels up gives height
            // 190 and a top 30 pixels higher.
            switch (mouseDirection)
            {
                case MouseDirection.N:
                    if (CanMove())
                    {
                        CutImageArea.Location = new Point(CutImageOldLocation.X, lefttop.Y);
                    }
                    CutImageArea.Height = OldCutImageAreaSize.Height - (location.Y - MouseDownPointToScreen.Y);
                    break;
                case MouseDirection.S:
                    CutImageArea.Height = OldCutImageAreaSize.Height + (location.Y - MouseDownPointToScreen.Y);
                    break;
                case MouseDirection.W:
                    CutImageArea.Width = OldCutImageAreaSize.Width - (location.X - MouseDownPointToScreen.X);
                    if (CanMove())
                    {
                        CutImageArea.Location = new Point(lefttop.X, CutImageOldLocation.Y);
                    }
                    break;
                case MouseDirection.E:
                    CutImageArea.Width = OldCutImageAreaSize.Width + (location.X - MouseDownPointToScreen.X);
                    break;
                case MouseDirection.NE:
                    CutImageArea.Width = OldCutImageAreaSize.Width + (location.X - MouseDownPointToScreen.X);
                    CutImageArea.Height = OldCutImageAreaSize.Height - (location.Y - MouseDownPointToScreen.Y);
                    if (CanMove())
                    {
                        CutImageArea.Location = new Point(CutImageOldLocation.X, lefttop.Y);
                    }
                    break;
                case MouseDirection.SW:
                    CutImageArea.Width = OldCutImageAreaSize.Width - (location.X - MouseDownPointToScreen.X);
                    CutImageArea.Height = OldCutImageAreaSize.Height + (location.Y - MouseDownPointToScreen.Y);
                    if (CanMove())
                    {
                        CutImageArea.Location = new Point(lefttop.X, CutImageOldLocation.Y);
                    }
                    break;
                case MouseDirection.NW:
                    CutImageArea.Width = OldCutImageAreaSize.Width - (location.X - MouseDownPointToScreen.X);
                    CutImageArea.Height = OldCutImageAreaSize.Height - (location.Y - MouseDownPointToScreen.Y);
                    if (CanMove())
                    {
                        CutImageArea.Location = new Point(lefttop.X, lefttop.Y);
                    }
                    break;
                case MouseDirection.SE:
                    CutImageArea.Width = OldCutImageAreaSize.Width + (location.X - MouseDownPointToScreen.X);
                    CutImageArea.Height = OldCutImageAreaSize.Height + (location.Y - MouseDownPointToScreen.Y);
                    // The south-east handle anchors the top-left corner at its mouse-down
                    // position.
                    CutImageArea.Location = new Point(CutImageOldLocation.X, CutImageOldLocation.Y);
                    break;
                case MouseDirection.ALL:
                    break;
                case MouseDirection.NONE:
                    break;
                default:
                    break;
            }

            // A frame as wide or tall as the control shrinks to the control size less side + 1,
            // for example 293 for a 300-wide control with side 6. Anything at or under the minimum
            // then snaps to it, so the minimum wins when the control is smaller.
            if (CutImageArea.Width >= this.Width)
            {
                CutImageArea.Width = this.Width - side - 1;
            }
            if (CutImageArea.Height >= this.Height)
            {
                CutImageArea.Height = this.Height - side - 1;
            }
            if (CutImageArea.Width <= MiniWidth)
            {
                CutImageArea.Width = MiniWidth;
            }
            if (CutImageArea.Height <= MiniHeight)
            {
                CutImageArea.Height = MiniHeight;
            }

            Invalidate();
        }

        //鼠标滑下开始
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Snapshots of the frame and pointer taken on every press; OnMouseMove and DoResponse
            // measure each drag from these values.
            CutImageOldLocation = CutImageArea.Location;//重新设置鼠标按下前CutImageArea的初始位置
            CutImageAreaLocationToScreen = this.PointToScreen(CutImageArea.Location);
            MouseDownPoint = e.Location;
            MouseDownPointToScreen = this.PointToScreen(e.Location);
            OldCutImageAreaSize = CutImageArea.Size;
            // A right-button press starts a new frame only when owner drawing is on; the snapshots
            // above are still taken for every button.
            if (ownerDraw && e.Button == MouseButtons.Right)
            {
                // 开始绘制
                RectStartPoint = e.Location;
            }
        }
        //鼠标滑下结束

        //重绘截图框
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // When the frame is hidden the handles are not rebuilt, so hit testing keeps using the
            // rectangles from the last visible paint.
            if (showCutArea)
            {
                //获取截图框的八个控制点
                Lites[0] = new Rectangle(CutImageArea.Left - (side / 2), CutImageArea.Top - (side / 2), side, side);
                Lites[1] = new Rectangle(CutImageArea.Left + (CutImageArea.Width - side) / 2, CutImageArea.Top - (side / 2), side, side);
                Lites[2] = new Rectangle(CutImageArea.Width + CutImageArea.Left - (side / 2), CutImageArea.Top - (side / 2), side, side);
                Lites[3] = new Rectangle(CutImageArea.Width + CutImageArea.Left - (side / 2), CutImageArea.Top + (CutImageArea.Height - side) / 2, side, side);
                Lites[4] = new Rectangle(CutImageArea.Width + CutImageArea.Left - (side / 2), CutImageArea.Top + CutImageArea.Height - (side / 2), side, side);
                Lites[5] = new Rectangle(CutImageArea.Left + (CutImageArea.Width - side) / 2, CutImageArea.Top + CutImageArea.Height - (side / 2), side, side);
                Lites[6] = new Rectangle(CutImageArea.Left - (side / 2), CutImageArea.Top + CutImageArea.Height - (side / 2), side, side);
                Lites[7] = new Rectangle(CutImageArea.Left - (side / 2), CutImageArea.Top + (CutImageArea.Height - side) / 2, side, side);

                // Border and handles share one pen; smoothing is switched on only after they are
                // drawn, so only the fill is anti-aliased.
                Pen blackPen = new Pen(new SolidBrush(borderColor));
                blackPen.DashStyle = dashStyle;

                //框的绘制
                pe.Graphics.DrawRectangle(blackPen, CutImageArea);

                //这里是绘制截图框八个控制点的地方
                pe.Graphics.DrawRectangles(blackPen, Lites);

                //图像抗锯齿
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The fill reuses the border colour with the chosen alpha and is laid over the
                // border and handles inside the frame.
                Color alphaColor = Color.FromArgb(alpha, borderColor);

                SolidBrush transparentBlue = new SolidBrush(alphaColor);

                //将绘制框中的矩形填充
                pe.Graphics.FillRectangle(transparentBlue, CutImageArea);
            }
        }
    }
}

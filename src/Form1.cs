using System;
using System.Drawing;
using System.Windows.Forms;
using Image_Converter.Properties;
using System.IO;
using ImageMagick;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

namespace Image_Converter
{
    public partial class Form1 : Form
    {
        private int imageSelected = -1;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            string version = fileVersionInfo.FileVersion;
            
            Text = Text + " " + version;
#if DEBUG
            Text = Text + " DEBUG";
#endif
            setToolTips();
            // Disable Save now.
            saveToolStripMenuItem.Enabled = false;
            btnSplash.Enabled = false;
            btnLocation.Enabled = false;
            btnClassicSplash.Enabled = false;
            pbSave.Enabled = false;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void aboutMenuItem_Click(object sender, System.EventArgs e)
        {
            About frmAbout = new About();
            frmAbout.Show();
        }

        private void HelpMenuItem_Click(object sender, System.EventArgs e)
        {
            Help frmHelp = new Help();
            frmHelp.Show();
        }

        private void OpenImage_Click(object sender, System.EventArgs e)
        {
            openFile();
        }

        private void pbdefPQSplash_Click(object sender, System.EventArgs e)
        {
            generateDefault(Resources.FIXED_SPLASH_2_1, 0);
        }

        private void pbdefPQ3Splash_Click(object sender, System.EventArgs e)
        {
            generateDefault(Resources.Splash, 0);
        }

        private void pbGendefLocation_Click(object sender, System.EventArgs e)
        {
            generateDefault(Resources.location, 1);
        }

        private void btnSplash_Click(object sender, System.EventArgs e)
        {
            convertImage(320, 240);
            imageSelected = 0;
            saveToolStripMenuItem.Enabled = true;
        }

        private void btnLocation_Click(object sender, System.EventArgs e)
        {
            convertImage(128, 96);
            imageSelected = 1;
            saveToolStripMenuItem.Enabled = true;
        }

        private void btnClassicSplash_Click(object sender, System.EventArgs e)
        {
            convertImage(128, 96);
            imageSelected = 0;
            saveToolStripMenuItem.Enabled = true;
        }

        private void pbSave_Click(object sender, System.EventArgs e)
        {
            saveImage(false);
        }

        private void setToolTips()
        {
            toolTip1.SetToolTip(pbOpen, "Open Image");
            toolTip1.SetToolTip(pbdefPQSplash, "Generate default NorreLor Classic splash");
            toolTip1.SetToolTip(pbdefPQ3Splash, "Generate default NorreLor 3 splash");
            toolTip1.SetToolTip(pbGendefLocation, "Generate Blank location.gif");
            toolTip1.SetToolTip(pbSave, "Save Image");
        }


        private void openFile()
        {
            try
            {
                dialog.Filter = "Supported images|*.png;*.jpg;*.gif;*.jpeg;*.bmp";
                dialog.FilterIndex = 1;
                dialog.Multiselect = false;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                dialog.Title = "Please select an image file to change.";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    InPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    InPictureBox.Image = LoadBitmap(dialog.FileName);

                    btnSplash.Enabled = true;
                    btnLocation.Enabled = true; 
                    btnClassicSplash.Enabled = true;
                    pbSave.Enabled = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Failed loading image");
            }
        }
        private Bitmap LoadBitmap(string path)
        {
            // Avoid file lock when opening image
            if (File.Exists(path))
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader binaryReader = new BinaryReader(fileStream))
                    {
                        MemoryStream memstream = new MemoryStream(binaryReader.ReadBytes((int)fileStream.Length));
                        return (Bitmap)Image.FromStream(memstream);
                    }
                }
            }
            MessageBox.Show("Error Loading File.", "Error!", MessageBoxButtons.OK);
            return null;
        }

        private void generateDefault(Bitmap image, int imageSel)
        {

            InPictureBox.Image = null;
            outPictureBox.Image = image;
            saveDialog.FileName = "";
            imageSelected = imageSel;
            btnSplash.Enabled = false;
            btnLocation.Enabled = false;
            btnClassicSplash.Enabled = false;
            saveToolStripMenuItem.Enabled = true;
            pbSave.Enabled = true;
        }

        private void saveImage(bool closeForm)
        {
                saveDialog.Filter = "GIF Files (*.gif)|*.gif";
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                  try
                {
                    if (imageSelected == 0)
                        saveDialog.FileName = "splash.gif";
                    else
                        saveDialog.FileName = "location.gif";
                    if (saveDialog.ShowDialog() == DialogResult.OK)
                     {
                         outPictureBox.Image.Save(saveDialog.FileName, ImageFormat.Gif);
                         if (closeForm)
                         Close();
                     }
                      else
                      saveDialog.FileName = "";
                }
                catch (Exception)
                {
                    saveDialog.FileName = "";
                    MessageBox.Show("Failed saving image");
                }
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            //If image is already saved, close form without save.

            if (outPictureBox.Image != null && saveDialog.FileName == "")
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to save this image?", "Save image file", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                    saveImage(true);
                else
                    Close();
            }
            else
                Close();
        }

        private void convertImage(int maxWidth, int maxHeight)
        {
            Bitmap bitmap;
            Bitmap bitmapIndexed = new Bitmap(maxWidth, maxHeight, PixelFormat.Format8bppIndexed);
            try
            {
                if (InPictureBox.Image.Height != maxHeight || InPictureBox.Image.Width != maxWidth)
                {
                    bitmap = (Bitmap)ResizeImage(InPictureBox.Image, maxWidth, maxHeight);
                }
                else
                    bitmap = (Bitmap)InPictureBox.Image;

                if (maxHeight == 96)
                {
                    using (MagickImage orig = bitmap.ToMagickImage())
                    {
                        if (bitmap != InPictureBox.Image)
                            bitmap.Dispose();
                        orig.Format = MagickFormat.Gif;
                        setPalette(ref bitmapIndexed);
                        MagickColor[] colors = getMagickColorPalette();
                        orig.ColorType = ColorType.Palette;
                        // Forcing RGB will cause image incorrectly converted. 
                        orig.ColorSpace = ColorSpace.CMY;
                        orig.Settings.Compression = CompressionMethod.NoCompression;
                        orig.Settings.Interlace = Interlace.NoInterlace;
                        orig.ClassType = ClassType.Pseudo;
                        orig.Depth = 8;  //the only supported bitdepth

                        QuantizeSettings quantizeSettings;
                        if (floydSteinbergDithering.Checked)
                            quantizeSettings = new QuantizeSettings { DitherMethod = DitherMethod.FloydSteinberg, MeasureErrors = true };
                        else
                            quantizeSettings = new QuantizeSettings { DitherMethod = DitherMethod.No, MeasureErrors = false };
                        using (MagickImageCollection imageCollection = new MagickImageCollection())
                        {
                            for (int i = 0; i < colors.Length; i++)
                            {
                                imageCollection.Add(new MagickImage(colors[i], 1, 1));
                            }

                            using (IMagickImage<byte> paletteImage = imageCollection.AppendHorizontally())
                            {
                                orig.Remap(paletteImage, quantizeSettings);
                            }
                        }

                        using (Bitmap remapped = orig.ToBitmap())
                            bitmap = rearrangePalette(remapped, bitmapIndexed);
                    }

                }
                else
                    bitmapIndexed.Dispose();
                outPictureBox.Image = bitmap;
                saveDialog.FileName = "";
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed converting image " + e.Message);
            }
        }

        private Image ResizeImage(Image image, int destWidth, int destHeight)
        {
            var destImage = new Bitmap(destWidth, destHeight);

           
            int srcWidth = image.Width;
            int srcHeight = image.Height;

            Bitmap sourceImage = (Bitmap)image;
            Color pixel = sourceImage.GetPixel(0,0);

            // Mono reads no resolution (0) from some JPEG and BMP files, where Windows gives its default.
            if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var g = Graphics.FromImage(destImage))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.None;

                double scaleWidth = (double)destWidth/ srcWidth;
                double scaleHeight = (double)destHeight / srcHeight;
                double minScale = scaleWidth < scaleHeight ? scaleWidth : scaleHeight;

                int iNewSourceWidth = Convert.ToInt32(srcWidth * minScale);
                int iNewSourceHeight = Convert.ToInt32(srcHeight * minScale);
                int posX = Convert.ToInt32((destWidth - srcWidth * minScale) / 2);
                int posY = Convert.ToInt32((destHeight - srcHeight * minScale) / 2);
                g.Clear(pixel);
                g.DrawImage(image, new Rectangle(posX, posY, iNewSourceWidth, iNewSourceHeight), new Rectangle(0, 0, srcWidth, srcHeight), GraphicsUnit.Pixel);
            }

            return destImage;
        }

        private MagickColor[] getMagickColorPalette()
        {
            int indexArray = 0;
            MagickColor[] colors = new MagickColor[216];
            for (int i = 0; i < 256; i+=51)
            {
                for (int j = 0; j < 256; j+=51)
                {
                    for (int k = 0; k < 256; k+=51)
                    {
                        colors[indexArray] = MagickColor.FromRgb((byte)(255-i), (byte)(255-j), (byte)(255-k));
                        indexArray++;
                    }
                }
            }
            return colors;
        }

        private void setPalette(ref Bitmap bitmapIndexed)
        {
            //Get palette array
            ColorPalette palette = bitmapIndexed.Palette;
            int j = 0;
            for (int r = 0; r < 256; r += 51)
            {
                for (int g = 0; g < 256; g += 51)
                {
                    for (int b = 0; b < 256; b += 51)
                    {
                        // We can define individual color
                        palette.Entries[j] = Color.FromArgb(255, 255 - r, 255 - g, 255 - b);
                        j++;
                    }
                }
            }
            for (int i = j; i < palette.Entries.Length; i++)
            {
                // We can define individual color
                palette.Entries[i] = Color.FromArgb(255, 255, 255, 255);
            }

            bitmapIndexed.Palette = palette;
        }

        private Bitmap rearrangePalette(Bitmap originalImage, Bitmap bitmapIndexed)
        {
            int imageWidth = originalImage.Width;
            int imageHeight = originalImage.Height;

            Rectangle rectangle = new Rectangle(0, 0, imageWidth, imageHeight);

            BitmapData bitmapData = bitmapIndexed.LockBits(rectangle,ImageLockMode.ReadWrite,  bitmapIndexed.PixelFormat);

           IntPtr pixelStart = bitmapData.Scan0;
            //Set pixel size the total byte count
            int bytes = Math.Abs(bitmapData.Stride) * imageHeight;
            // Get the pixel output into an array
            byte[] pixels = new byte[bytes];
            Marshal.Copy(pixelStart, pixels, 0, bytes);
            //Find and set the color



            for (int y = 0; y < imageHeight; y ++)
            {
                for (int x = 0; x < imageWidth; x ++)
                {
Color pixel = originalImage.GetPixel(x, y);
                    int colorIndex = Array.FindIndex(bitmapIndexed.Palette.Entries, ARGB => ARGB == pixel);
                    pixels[x + (y * imageWidth)] = (byte)colorIndex;
                }

            }
            // Copy the changed pixels back to our BitmapData obj.
            Marshal.Copy(pixels, 0, pixelStart, bytes);
            bitmapIndexed.UnlockBits(bitmapData);
            return bitmapIndexed;
        }

        private int setWebColorbyPixel(int pixelColor)
        {
            int[] arraycolors = new int[6] { 0, 51, 102, 153, 204, 255 };
            int minDistance = 255;
            int nearestColor = 0;
            for (uint i = 0; i < arraycolors.Length; i++)
            {
                if (minDistance < Math.Abs(pixelColor - arraycolors[i]))
                    return nearestColor;
                else
                {
                    minDistance = Math.Abs(pixelColor - arraycolors[i]);
                    nearestColor = arraycolors[i];
                }
            }
            return nearestColor;
        }
    }
}

using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Diet_Buddy
{
    /// <summary>
    /// Loads a GIF animation and provides its single frames
    /// </summary>
    public class GifImage
    {
        /// <summary>Actual Image</summary>
        private Image gifImage;
        /// <summary>FrameDimension of the image</summary>
        private FrameDimension dimension;
        /// <summary>How many frames in the gif?</summary>
        private int frameCount;
        /// <summary>Current Frame</summary>
        private int currentFrame = -1;
        /// <summary>Step for get next frame</summary>
        private int step = 1;
        /// <summary>Time to wait for the next frame</summary>
        private int time = 1000;

        /// <summary>
        /// Load an image from path
        /// </summary>
        /// <param name="path">full path to the image</param>
        public GifImage(string path)
        {
            if (gifImage != null)
            {
                gifImage.Dispose();
            }
            gifImage = Image.FromFile(path);
            //get the GUID
            dimension = new FrameDimension(gifImage.FrameDimensionsList[0]);
            //total frames in the animation
            frameCount = gifImage.GetFrameCount(dimension);
            // Property 20736 holds the frame delays in hundredths of a second, one 4-byte value
            // per frame; multiplying by 10 gives milliseconds, e.g. 15 becomes 150. A still image
            // may lack it.
            time = BitConverter.ToInt32(GetDelays(), 0) * 10;
            // A missing or zero delay falls back to one second.
            if (time <= 0) time = 1000;
        }

        public int DisplayTime
        {
            get { return time; }
            set { time = value; }
        }

        public int FrameCount
        {
            get { return frameCount; }
        }

        public int GetHeight()
        {
            return gifImage.Height;
        }

        public int GetWidth()
        {
            return gifImage.Width;
        }

        /// <summary>
        /// Get the next frame of the animation
        /// </summary>
        /// <returns>Copy of the image showing the next frame</returns>
        public Image GetNextFrame()
        {
            currentFrame += step;
            // Reset to 0 also covers the starting value of -1 and a negative step.
            if (currentFrame >= frameCount || currentFrame < 1)
                currentFrame = 0;
            return GetFrame(currentFrame);
        }

        /// <summary>
        /// Get a specific frame of the animation and update the display time
        /// </summary>
        /// <param name="index">Index of the frame (starting at 0)</param>
        /// <returns>Copy of the image showing the frame</returns>
        public Image GetFrame(int index)
        {
            gifImage.SelectActiveFrame(dimension, index);
            // Reads the delay of this frame at byte offset index*4 and stores it in DisplayTime
            // for the caller's timer. Where the value holds only the selected frame's delay
            // (libgdiplus), that one is read; an image without delays gets none.
            byte[] delays = GetDelays();
            time = BitConverter.ToInt32(delays, delays.Length > index * 4 ? index * 4 : 0) * 10;
            if (time <= 0)
                time = 1000;
            // Returns a new bitmap of the selected frame, a separate image that later frame changes
            // do not alter; the caller is responsible for disposing it.
            return new Bitmap(gifImage);
        }

        /// <summary>
        /// Value of property 20736, the frame delays; a single zero delay where the image has none
        /// </summary>
        private byte[] GetDelays()
        {
            return Array.IndexOf(gifImage.PropertyIdList, 20736) >= 0 ? gifImage.GetPropertyItem(20736).Value : new byte[4];
        }

        /// <summary>
        /// Releases the loaded image; the frames handed out stay valid
        /// </summary>
        public void Dispose()
        {
            gifImage.Dispose();
        }
    }
}

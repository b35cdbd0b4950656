using System.Collections.Generic;

namespace Lanvinia
{
    /// <summary>
    /// A motion fully received as a stream, handed to the host to key onto the scene character.
    /// Each frame holds the values of one MotionStreamState frame.
    /// </summary>
    public class DownloadedMotionStream
    {
        public enum InsertPosition { at_animation_frame_one, at_current_animation_frame };

        private readonly InsertPosition _insert_position;
        private readonly int _fps;
        private readonly string _context;
        private readonly List<float[]> _frames = new List<float[]>();

        /// <summary>
        /// Copies the frames received so far, so the stream can go.
        /// </summary>
        public DownloadedMotionStream(MotionStreamState mss, InsertPosition insert_position)
        {
            _insert_position = insert_position;
            _fps = mss.get_fps();
            _context = mss.get_context();
            int count = mss.MotionCount;
            for (int i = 0; i < count; ++i)
            {
                _frames.Add(mss.GetFrame(i));
            }
        }

        public InsertPosition Position { get { return _insert_position; } }
        public int Fps { get { return _fps; } }
        public string Context { get { return _context; } }
        public int FrameCount { get { return _frames.Count; } }
        public float[] GetFrame(int frame) { return _frames[frame]; }
    }
}

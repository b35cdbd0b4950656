#pragma warning disable 1591

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            /// <summary>
            /// A class that describes a two-dimensional rectangle.
            /// </summary>
            public class Rectangle
            {
                /// <summary>
                /// The initialization constructor.
                /// </summary>
                /// <param name="left">The left coordinate.</param>
                /// <param name="top">The top coordinate.</param>
                /// <param name="right">The right coordinate.</param>
                /// <param name="bottom">The bottom coordinate.</param>
                public Rectangle(int left, int top, int right, int bottom)
                {
                    // The coordinates are stored as given, with no ordering check, so left may
                    // exceed right. For example, Rectangle(10, 5, 40, 25) gives Right - Left = 30
                    // and Bottom - Top = 20.
                    m_left = left;
                    m_top = top;
                    m_right = right;
                    m_bottom = bottom;
                }

                /// <summary>
                /// The left coordinate.
                /// </summary>
                public int Left
                {
                    get
                    {
                        return m_left;
                    }
                }

                /// <summary>
                /// The top coordinate.
                /// </summary>
                public int Top
                {
                    get
                    {
                        return m_top;
                    }
                }

                /// <summary>
                /// The right coordinate.
                /// </summary>
                public int Right
                {
                    get
                    {
                        return m_right;
                    }
                }

                /// <summary>
                /// The bottom coordinate.
                /// </summary>
                public int Bottom
                {
                    get
                    {
                        return m_bottom;
                    }
                }

                /// <summary>
                /// The fields are assigned only in the constructor and have no setters, so a
                /// rectangle never changes after it is built.
                /// </summary>
                private int m_left;
                private int m_top;
                private int m_right;
                private int m_bottom;
            }
            // namespace DB
        }
    }
}

/*
 * Stores a window's location, size and window state as public serializable fields.
 */
using Common;
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Common
{
    [Serializable]
    public class MainFormLayoutSetting
    {
        public Point Location;
        public Size Size;
        public int WindowState;
    }
}

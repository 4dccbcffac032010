/*
 * Holds the grid type for the X, Y and Z axes. Global and None are separate default-constructed
 * instances, and CopyFrom overwrites all three axes from another setting, ignoring null.
 */
using System;

namespace Common
{
    [Serializable]
    public class AxisGridSetting : SerializableObject<AxisGridSetting>
    {
        public Spider.PlotGridType X;
        public Spider.PlotGridType Y;
        public Spider.PlotGridType Z;
        public static AxisGridSetting Global { get; } = new AxisGridSetting();
        public static readonly AxisGridSetting None = new AxisGridSetting();

        public override void CopyFrom(AxisGridSetting setting)
        {
            if(setting == null)
                return;

            this.X = setting.X;
            this.Y = setting.Y;
            this.Z = setting.Z;
        }
    }
}

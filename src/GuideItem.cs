/*
 * Holds two texts, a reviewed flag, an untyped Tag, and callbacks that receive the item itself.
 */
using System;

namespace Common {
    public class GuideItem {
        public Action<GuideItem> Handler;

        public Action<GuideItem> UpdateHandler;
        public object Tag;

        public string Description;
        public string Summary;
        public bool IsReviewed;
    }
}

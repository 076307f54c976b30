// Stand-in for Impeller's renderer, which is not rebuilt: a Scene only records which sprites it
// holds and where, so a layout can be read back; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Impeller
{
    public enum RectRegion
    {
        Right,
    }

    public struct Rect
    {
        public readonly Single X;
        public readonly Single Y;
        public readonly Single Width;
        public readonly Single Height;

        public Rect(Single x, Single y, Single width, Single height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    public struct SceneItem
    {
        public readonly ZIAnimType Sprite;
        public readonly Rect Area;

        public SceneItem(ZIAnimType sprite, Rect area)
        {
            Sprite = sprite;
            Area = area;
        }
    }

    /// <summary>
    /// A sprite animation; here only its size, since no art is loaded.
    /// </summary>
    public sealed class ZIAnimType
    {
        public readonly Single Width;
        public readonly Single Height;

        public ZIAnimType(Single width, Single height)
        {
            Width = width;
            Height = height;
        }

        public Scene Scene
        {
            get { return new Scene(new[] { new SceneItem(this, new Rect(0, 0, Width, Height)) }); }
        }
    }

    /// <summary>
    /// An immutable arrangement of sprites; every operation returns a new scene.
    /// </summary>
    public sealed class Scene
    {
        public static readonly Scene Empty = new Scene(new SceneItem[0]);

        /// <summary>
        /// In drawing order: a later item is drawn over an earlier one.
        /// </summary>
        public readonly IList<SceneItem> Items;

        internal Scene(IEnumerable<SceneItem> items)
        {
            Items = items.ToList().AsReadOnly();
        }

        public Rect Bounds
        {
            get
            {
                if (Items.Count == 0)
                {
                    return new Rect();
                }

                var left = Items.Min((item) => item.Area.X);
                var top = Items.Min((item) => item.Area.Y);
                var right = Items.Max((item) => item.Area.X + item.Area.Width);
                var bottom = Items.Max((item) => item.Area.Y + item.Area.Height);
                return new Rect(left, top, right - left, bottom - top);
            }
        }

        /// <summary>
        /// Puts the scene beside this one, spacing apart and centred on the same line. Beside an
        /// empty scene it stands where it is.
        /// </summary>
        public Scene AddAt(RectRegion region, Single spacing, Scene scene)
        {
            if (Items.Count == 0)
            {
                return scene;
            }

            var here = Bounds;
            var there = scene.Bounds;
            return Add(scene,
                here.X + here.Width + spacing - there.X,
                here.Y + (here.Height - there.Height) / 2 - there.Y);
        }

        public Scene AddAtCenter(Scene scene)
        {
            var here = Bounds;
            var there = scene.Bounds;
            return Add(scene,
                here.X + (here.Width - there.Width) / 2 - there.X,
                here.Y + (here.Height - there.Height) / 2 - there.Y);
        }

        public Scene Scale(Single factor)
        {
            return new Scene(Items.Select((item) => new SceneItem(item.Sprite,
                new Rect(item.Area.X * factor, item.Area.Y * factor, item.Area.Width * factor, item.Area.Height * factor))));
        }

        private Scene Add(Scene scene, Single dx, Single dy)
        {
            return new Scene(Items.Concat(scene.Items.Select((item) => new SceneItem(item.Sprite,
                new Rect(item.Area.X + dx, item.Area.Y + dy, item.Area.Width, item.Area.Height)))));
        }
    }
}

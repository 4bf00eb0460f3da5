// Stand-in for Mono.Android's Android.Graphics.Matrix: a 3x3 affine transform that keeps its values.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
        // Row-major: scaleX, skewX, transX, skewY, scaleY, transY, persp0, persp1, persp2.
        readonly float[] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

        public Matrix() { }

        internal Matrix(Matrix src)
        {
            Array.Copy(src.v, v, 9);
        }

        internal float this[int index] => v[index];

        public void SetTranslate(float dx, float dy)
        {
            Array.Copy(new float[] { 1, 0, dx, 0, 1, dy, 0, 0, 1 }, v, 9);
        }

        internal void PreTranslate(float dx, float dy) => PreConcat(new float[] { 1, 0, dx, 0, 1, dy, 0, 0, 1 });

        internal void PreScale(float sx, float sy) => PreConcat(new float[] { sx, 0, 0, 0, sy, 0, 0, 0, 1 });

        // this = this * b
        void PreConcat(float[] b)
        {
            var r = new float[9];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    r[i * 3 + j] = v[i * 3] * b[j] + v[i * 3 + 1] * b[3 + j] + v[i * 3 + 2] * b[6 + j];
            Array.Copy(r, v, 9);
        }

        /// <summary>
        /// Prints all nine values in one bracket with .NET number formatting ("1", not "1.0"),
        /// unlike Android, which brackets each row.
        /// </summary>
        public override string ToString() => "Matrix{[" + string.Join(", ", v) + "]}";
    }
}

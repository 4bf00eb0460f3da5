// Stand-in for Mono.Android's Android.Hardware sensor types. The device has no sensors here; the
// bindings only name them and implement the listener.
using System;
using Android.Runtime;

namespace Android.Hardware
{
    [Register("android/hardware/Sensor", DoNotGenerateAcw = true)]
    public sealed class Sensor : Java.Lang.Object
    {
        internal Sensor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// SensorEvent here carries no values, accuracy, sensor or timestamp, unlike Android's, so
    /// listeners get nothing to read.
    /// </summary>
    [Register("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
    public class SensorEvent : Java.Lang.Object
    {
        protected SensorEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum SensorStatus
    {
        NoContact = -1,
        Unreliable = 0,
        AccuracyLow = 1,
        AccuracyMedium = 2,
        AccuracyHigh = 3,
    }

    [Register("android/hardware/SensorEventListener", "", "Android.Hardware.ISensorEventListenerInvoker")]
    public interface ISensorEventListener : IJavaObject
    {
        void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);

        void OnSensorChanged(SensorEvent e);
    }
}

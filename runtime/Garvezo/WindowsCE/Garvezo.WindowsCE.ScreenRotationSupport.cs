/*
 * Queries and changes the display orientation through ChangeDisplaySettingsEx. The first
 * RotationSupported call runs a test query for the allowed orientations and caches the outcome in
 * static fields. A failed query is not cached, so the next call repeats it. RotationsSupported
 * turns the cached mask into DisplayOrientations flags, and RotateScreen applies one orientation.
 * Nonzero result codes become ScreenRotationSupportException. Each static method takes a
 * ScreenRotationSupportFactory as Self but only passes it along.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Garvezo.WindowsCE.Units;

namespace Garvezo.WindowsCE
{
    [TUnitName("Garvezo.WindowsCE.Forms")]
    public class ScreenRotationSupport
    {
        /// <summary>
        /// True when the last successful query reported a nonzero orientation mask.
        /// </summary>
        static internal Boolean FRotationSupported;
        /// <summary>
        /// The raw mask written back by the query; RotationsSupported decodes it.
        /// </summary>
        static internal DisplayOrientation FRotationsSupported;
        /// <summary>
        /// Set only after a successful query, so until then the two fields above keep their default
        /// values.
        /// </summary>
        static internal Boolean FRotationSupportedCalculated;

        #region public static methods

        /// <summary>
        /// When the query fails with a nonzero code, the exception propagates out of this call.
        /// </summary>
        static public Boolean RotationSupported(ScreenRotationSupportFactory Self)
        {
            if (!FRotationSupportedCalculated)
                CalculateRotationSupported(Self);
            return FRotationSupported;
        }

        static public DisplayOrientations RotationsSupported(ScreenRotationSupportFactory Self)
        {
            // The zero value is returned unchanged when rotation is not supported.
            DisplayOrientations Result = default(DisplayOrientations);

            // Starting from DMDO_0 means the unrotated orientation is always included; a mask of
            // DMDO_90 | DMDO_270 gives DMDO_0 | DMDO_90 | DMDO_270.
            if (RotationSupported(Self))
            {
                // set start result
                Result = DisplayOrientations.DMDO_0;
                
                // Each combination of 90, 180 and 270 maps to its flags. Any other mask adds nothing
                // and leaves only DMDO_0.
                switch (FRotationsSupported)
                {
                    case DisplayOrientation.DMDO_0:
                        {
                            Result |= DisplayOrientations.DMDO_0;
                            break;
                        }
                    case DisplayOrientation.DMDO_90:
                        {
                            Result |= DisplayOrientations.DMDO_90;
                            break;
                        }
                    case DisplayOrientation.DMDO_180:
                        {
                            Result |= DisplayOrientations.DMDO_180;
                            break;
                        }
                    case (DisplayOrientation.DMDO_90 | DisplayOrientation.DMDO_180):
                        {
                            Result |= (DisplayOrientations.DMDO_90 | DisplayOrientations.DMDO_180);
                            break;
                        }
                    case DisplayOrientation.DMDO_270:
                        {
                            Result |= DisplayOrientations.DMDO_270;
                            break;
                        }
                    case (DisplayOrientation.DMDO_90 | DisplayOrientation.DMDO_270):
                        {
                            Result |= (DisplayOrientations.DMDO_90 | DisplayOrientations.DMDO_270);
                            break;
                        }
                    case (DisplayOrientation.DMDO_180 | DisplayOrientation.DMDO_270):
                        {
                            Result |= (DisplayOrientations.DMDO_180 | DisplayOrientations.DMDO_270);
                            break;
                        }
                    case (DisplayOrientation.DMDO_90 | DisplayOrientation.DMDO_180 | DisplayOrientation.DMDO_270):
                        {
                            Result |= (DisplayOrientations.DMDO_90 | DisplayOrientations.DMDO_180 | DisplayOrientations.DMDO_270);
                            break;
                        }
                }
            }
            return Result;
        }

        /// <summary>
        /// Throws before touching the display if no support was found; otherwise applies Angle and
        /// converts a nonzero result into an exception.
        /// </summary>
        static public void RotateScreen(ScreenRotationSupportFactory Self, DisplayOrientation Angle)
        {
            Int32 ChangeDisplaySettingsError;

            if (!RotationSupported(Self))
                throw new ScreenRotationSupportException("Screen rotation is not supported in this device");
            DeviceMode dm = new DeviceMode();
            dm.Size = (Int16)Marshal.SizeOf(dm);
            // Only the orientation bit is marked, so the zero-filled remaining members of dm are
            // not applied.
            dm.Fields = 0x00800000; // DM_DISPLAYORIENTATION
            dm.DisplayOrientation = (Int32)Angle;

            // A null device name targets the current display, and flags of 0 apply the change
            // rather than only testing it, unlike the CDS_TEST query.
            ChangeDisplaySettingsError = Forms.ChangeDisplaySettingsEx(null, ref dm, IntPtr.Zero, 0, IntPtr.Zero);
            CheckChangeDisplaySettingsExResult(Self, ChangeDisplaySettingsError); 
        }


        #endregion

        #region privateMethods

        /// <summary>
        /// With DM_DISPLAYQUERYORIENTATION and CDS_TEST, nothing is changed; the supported
        /// orientations are written back into dm.DisplayOrientation, which is why dm is passed by
        /// ref.
        /// </summary>
        static internal void CalculateRotationSupported(ScreenRotationSupportFactory Self)
        {
            DeviceMode dm = new DeviceMode();
            dm.Size = (Int16)Marshal.SizeOf(dm);
            dm.Fields = 0x01000000; // DM_DISPLAYQUERYORIENTATION

            Int32 ChangeDisplaySettingsError = Forms.ChangeDisplaySettingsEx(null, ref dm, IntPtr.Zero, Forms.CDS_TEST, IntPtr.Zero);
            if (ChangeDisplaySettingsError == Forms.DISP_CHANGE_SUCCESSFUL)
            {
                FRotationSupportedCalculated = true;
                // A reported mask of 0 caches rotation as unsupported, even though the query
                // itself succeeded.
                FRotationSupported = (dm.DisplayOrientation != 0);
                FRotationsSupported = (DisplayOrientation)dm.DisplayOrientation;
            }
            else CheckChangeDisplaySettingsExResult(Self, ChangeDisplaySettingsError);
        }   
        
        /// <summary>
        /// Treats any nonzero code as failure and embeds it in the message; for example, -1 yields
        /// "ChangeDisplaySettingsEx failed with error code -1". Zero returns without effect.
        /// </summary>
        static internal void CheckChangeDisplaySettingsExResult(ScreenRotationSupportFactory Self, Int32 result)
        {
            if (result != 0)
            {
                String msg = String.Format("ChangeDisplaySettingsEx failed with error code {0}", result);
                throw new ScreenRotationSupportException(msg);
            }
        }
        #endregion

        #region ScreenRotationSupport RTTI

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class ScreenRotationSupportFactory : ClassReference
        {
            public static ScreenRotationSupportFactory Instance;

            public ScreenRotationSupportFactory()
                : base()
            {
                FInstanceTypeHandle = typeof(ScreenRotationSupport).TypeHandle;
            }

            /// <summary>
            /// Runs before Instance is first read: creates the shared factory, then forces
            /// ScreenRotationSupport's class constructor to run.
            /// </summary>
            static ScreenRotationSupportFactory()
            {
                Instance = new ScreenRotationSupportFactory();
                TRuntimeHelpersHelper.RunClassConstructor(typeof(ScreenRotationSupport).TypeHandle);
            }

            /// <summary>
            /// The returned object holds no state of its own, because every field of
            /// ScreenRotationSupport is static.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new ScreenRotationSupport();
            }
        }

        #endregion
    }

    #region running in the Delphi environment

    /// <summary>
    /// Mirrors the native DEVMODE with 32-character names stored as separate Char fields.
    /// Marshal.SizeOf of this struct is what RotateScreen and CalculateRotationSupported put in
    /// Size, so field order and types must not change: it is laid out in order, with two-byte chars.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct DeviceMode 
    {
        /// <summary>
        /// DeviceName0 through DeviceName31 together fill the native 32-character device-name
        /// buffer; the fields are never read or written here.
        /// </summary>
        public Char DeviceName0;
        public Char DeviceName1;
        public Char DeviceName2;
        public Char DeviceName3;
        public Char DeviceName4;
        public Char DeviceName5;
        public Char DeviceName6;
        public Char DeviceName7;
        public Char DeviceName8;
        public Char DeviceName9;
        public Char DeviceName10;
        public Char DeviceName11;
        public Char DeviceName12;
        public Char DeviceName13;
        public Char DeviceName14;
        public Char DeviceName15;
        public Char DeviceName16;
        public Char DeviceName17;
        public Char DeviceName18;
        public Char DeviceName19;
        public Char DeviceName20;
        public Char DeviceName21;
        public Char DeviceName22;
        public Char DeviceName23;
        public Char DeviceName24;
        public Char DeviceName25;
        public Char DeviceName26;
        public Char DeviceName27;
        public Char DeviceName28;
        public Char DeviceName29;
        public Char DeviceName30;
        public Char DeviceName31;
        public Int16 SpecVersion;
        public Int16 DriverVersion;
        /// <summary>
        /// Both callers set this from Marshal.SizeOf, so any change to the field layout changes the
        /// size that is reported.
        /// </summary>
        public Int16 Size;
        public Int16 DriverExtra;
        /// <summary>
        /// The bit mask that tells the native call which members are set; each caller sets exactly
        /// one bit.
        /// </summary>
        public Int32 Fields;
        public Int16 Orientation;
        public Int16 PaperSize;
        public Int16 PaperLength;
        public Int16 PaperWidth;
        public Int16 Scale;
        public Int16 Copies;
        public Int16 DefaultSource;
        public Int16 PrintQuality;
        public Int16 Color;
        public Int16 Duplex;
        public Int16 YResolution;
        public Int16 TTOption;
        public Int16 Collate;
        /// <summary>
        /// FormName0 through FormName31 fill the second 32-character buffer and keep the later
        /// fields at their native offsets.
        /// </summary>
        public Char FormName0;
        public Char FormName1;
        public Char FormName2;
        public Char FormName3;
        public Char FormName4;
        public Char FormName5;
        public Char FormName6;
        public Char FormName7;
        public Char FormName8;
        public Char FormName9;
        public Char FormName10;
        public Char FormName11;
        public Char FormName12;
        public Char FormName13;
        public Char FormName14;
        public Char FormName15;
        public Char FormName16;
        public Char FormName17;
        public Char FormName18;
        public Char FormName19;
        public Char FormName20;
        public Char FormName21;
        public Char FormName22;
        public Char FormName23;
        public Char FormName24;
        public Char FormName25;
        public Char FormName26;
        public Char FormName27;
        public Char FormName28;
        public Char FormName29;
        public Char FormName30;
        public Char FormName31;
        public Int16 LogPixels;
        public Int32 BitsPerPel;
        public Int32 PelsWidth;
        public Int32 PelsHeight;
        public Int32 DisplayFlags;
        public Int32 DisplayFrequency;
        /// <summary>
        /// Serves as input when rotating (the target angle) and as output when querying (the
        /// supported-orientation mask).
        /// </summary>
        public Int32 DisplayOrientation;

    }
    #endregion

}

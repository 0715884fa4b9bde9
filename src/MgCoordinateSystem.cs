/*
 * Wraps a native coordinate-system object in a .NET class that holds a raw native pointer and
 * forwards each method to a matching MapGuideApiPINVOKE entry point, passing that pointer first.
 * Native results come back in three forms: numbers and bools are returned as they are, strings are
 * copied out of native memory and freed by TakeString, and object pointers become managed wrappers
 * through Wrap, which picks the wrapper class from the native class id. Dispose, called directly
 * or from the finalizer, deletes the native object only while this wrapper owns it, and then
 * clears the pointer. The read-only properties at the end call the matching getters on every read.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide
{
    /// <summary>
    /// Derives from MgGuardDisposable and gives the base class the value from
    /// MgCoordinateSystemToMgGuardDisposable, while keeping its own pointer in swigCPtr for the
    /// calls made here.
    /// </summary>
    public class MgCoordinateSystem : MgGuardDisposable
    {
        /// <summary>
        /// Native pointer passed to every PINVOKE call in this class; it is IntPtr.Zero for the
        /// protected constructor and after Dispose, so calls made after disposal reach native code
        /// with a zero pointer.
        /// </summary>
        private IntPtr swigCPtr;

        /// <summary>
        /// Takes an existing native pointer; cMemoryOwn is forwarded to the base constructor, and
        /// Dispose deletes the native object only while the inherited swigCMemOwn flag is true.
        /// </summary>
        public MgCoordinateSystem(IntPtr cPtr, bool cMemoryOwn)
            : base(MapGuideApiPINVOKE.MgCoordinateSystemToMgGuardDisposable(cPtr), cMemoryOwn)
        {
            // Keeps cPtr itself for this class's calls, because the base class was given the value
            // returned by MgCoordinateSystemToMgGuardDisposable instead.
            swigCPtr = cPtr;
        }

        /// <summary>
        /// Builds a wrapper with no native object and no ownership, so Dispose skips the delete and
        /// every forwarding method passes IntPtr.Zero.
        /// </summary>
        protected MgCoordinateSystem()
            : this(IntPtr.Zero, false)
        {
        }

        /// <summary>
        /// Runs Dispose so that an owned native object is still deleted if the caller never
        /// disposed; an explicit Dispose suppresses finalization, so this then does not run later.
        /// </summary>
        ~MgCoordinateSystem()
        {
            Dispose();
        }

        /// <summary>
        /// Releases in a fixed order: this class's native object first, then the base class's
        /// cleanup through base.Dispose. A second call deletes nothing, because the first call
        /// zeroes swigCPtr and clears the flag.
        /// </summary>
        public override void Dispose()
        {
            // Both checks matter: a zero pointer has nothing to delete, and while the ownership
            // flag is false the delete is skipped and the native object stays alive.
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                // The flag is cleared before the delete call, so if the delete throws, a later
                // Dispose or the finalizer does not try to delete the same pointer again.
                swigCMemOwn = false;
                MapGuideApiPINVOKE.delete_MgCoordinateSystem(swigCPtr);
            }
            // Zeroed whether or not a delete happened, so a non-owning wrapper also stops
            // referring to the native object.
            swigCPtr = IntPtr.Zero;
            // Without this the finalizer would run Dispose a second time; that run would find a
            // zero pointer and only repeat base.Dispose.
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Unwraps a managed object for passing to native code; a null wrapper becomes IntPtr.Zero,
        /// and so does a disposed one, because Dispose cleared its pointer.
        /// </summary>
        internal static IntPtr getCPtr(MgCoordinateSystem obj)
        {
            return obj == null ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// Takes ownership of a native UTF-16 string: copies it into a managed string up to the
        /// first null character, then frees the native buffer with FreeCoTaskMem, so the native
        /// side has to allocate it with the COM task allocator. A zero pointer gives null, since
        /// PtrToStringUni returns null for IntPtr.Zero and FreeCoTaskMem ignores it.
        /// </summary>
        private static string TakeString(IntPtr cPtr)
        {
            string text = Marshal.PtrToStringUni(cPtr);
            // The copy above has to come first; reading after this free would touch released
            // memory.
            Marshal.FreeCoTaskMem(cPtr);
            return text;
        }

        /// <summary>
        /// Turns a returned native object pointer into a managed wrapper: zero becomes null;
        /// otherwise getClassId reads the native object's class id so createObject can build the
        /// matching wrapper class, which may be a subclass of T. The cast throws
        /// InvalidCastException if the created object is not a T.
        /// </summary>
        private static T Wrap<T>(IntPtr cPtr) where T : class
        {
            return cPtr == IntPtr.Zero ? null : (T)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
        }

        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through an
        /// MgCoordinateSystem-typed reference; through an object reference the call returns
        /// System.Type instead of this int.
        /// </summary>
        public new int GetType()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetType(swigCPtr);
        }

        /// <summary>
        /// Returns a new wrapper for the coordinate the native call produces, or null when it
        /// returns a zero pointer; only the input wrapper's native pointer is passed.
        /// </summary>
        public virtual MgCoordinate ConvertFromLonLat(MgCoordinate lonLat)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertFromLonLat__SWIG_0(swigCPtr, MgCoordinate.getCPtr(lonLat)));
        }

        /// <summary>
        /// Works in the opposite direction to ConvertFromLonLat and likewise gives null on a zero
        /// result through Wrap.
        /// </summary>
        public virtual MgCoordinate ConvertToLonLat(MgCoordinate coordinate)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertToLonLat__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coordinate)));
        }

        public virtual double ConvertCoordinateSystemUnitsToMeters(double units)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_ConvertCoordinateSystemUnitsToMeters(swigCPtr, units);
        }

        public virtual double ConvertMetersToCoordinateSystemUnits(double meters)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_ConvertMetersToCoordinateSystemUnits(swigCPtr, meters);
        }

        /// <summary>
        /// Each measure has two overloads that reach different native entry points, __SWIG_0 for
        /// MgCoordinate arguments and __SWIG_1 for raw x/y pairs, so the double form needs no
        /// coordinate objects; MeasureGreatCircleDistance, GetAzimuth and GetCoordinate below
        /// follow the same pattern.
        /// </summary>
        public virtual double MeasureEuclideanDistance(MgCoordinate coord1, MgCoordinate coord2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_MeasureEuclideanDistance__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coord1), MgCoordinate.getCPtr(coord2));
        }

        public virtual double MeasureEuclideanDistance(double x1, double y1, double x2, double y2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_MeasureEuclideanDistance__SWIG_1(swigCPtr, x1, y1, x2, y2);
        }

        public virtual double MeasureGreatCircleDistance(MgCoordinate coord1, MgCoordinate coord2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_MeasureGreatCircleDistance__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coord1), MgCoordinate.getCPtr(coord2));
        }

        public virtual double MeasureGreatCircleDistance(double x1, double y1, double x2, double y2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_MeasureGreatCircleDistance__SWIG_1(swigCPtr, x1, y1, x2, y2);
        }

        public virtual double GetAzimuth(MgCoordinate coord1, MgCoordinate coord2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetAzimuth__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coord1), MgCoordinate.getCPtr(coord2));
        }

        public virtual double GetAzimuth(double x1, double y1, double x2, double y2)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetAzimuth__SWIG_1(swigCPtr, x1, y1, x2, y2);
        }

        /// <summary>
        /// The result comes back through Wrap, so a zero native pointer reaches the caller as null
        /// rather than as a managed exception.
        /// </summary>
        public virtual MgCoordinate GetCoordinate(MgCoordinate coord, double azimuth, double distance)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_GetCoordinate__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coord), azimuth, distance));
        }

        public virtual MgCoordinate GetCoordinate(double xStart, double yStart, double azimuth, double distance)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_GetCoordinate__SWIG_1(swigCPtr, xStart, yStart, azimuth, distance));
        }

        /// <summary>
        /// Declared with new rather than override, so string interpolation, Console.WriteLine and
        /// any call through an object reference use Object.ToString and never reach this native
        /// text; only calls on an MgCoordinateSystem-typed variable do.
        /// </summary>
        public new string ToString()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_ToString(swigCPtr));
        }

        /// <summary>
        /// Like every string getter here, each call fetches and frees a fresh native string through
        /// TakeString; nothing is cached.
        /// </summary>
        public virtual string GetUnits()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetUnits(swigCPtr));
        }

        public virtual double GetUnitScale()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetUnitScale(swigCPtr);
        }

        public virtual double GetMinX()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetMinX(swigCPtr);
        }

        public virtual double GetMinY()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetMinY(swigCPtr);
        }

        public virtual double GetMaxX()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetMaxX(swigCPtr);
        }

        public virtual double GetMaxY()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetMaxY(swigCPtr);
        }

        public virtual string GetCode()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetCode(swigCPtr));
        }

        public virtual string GetDescription()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetDescription(swigCPtr));
        }

        public virtual string GetProjection()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetProjection(swigCPtr));
        }

        public virtual string GetProjectionDescription()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetProjectionDescription(swigCPtr));
        }

        public virtual string GetDatum()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetDatum(swigCPtr));
        }

        public virtual string GetDatumDescription()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetDatumDescription(swigCPtr));
        }

        public virtual string GetEllipsoid()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetEllipsoid(swigCPtr));
        }

        public virtual string GetEllipsoidDescription()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetEllipsoidDescription(swigCPtr));
        }

        /// <summary>
        /// This and the other object getters (GetCategories, GetCatalog, GetErrors,
        /// GetDatumDefinition, GetEllipsoidDefinition) build a new managed wrapper on each call
        /// through Wrap and give null for a zero native pointer.
        /// </summary>
        public virtual MgCoordinateSystemMeasure GetMeasure()
        {
            return Wrap<MgCoordinateSystemMeasure>(MapGuideApiPINVOKE.MgCoordinateSystem_GetMeasure(swigCPtr));
        }

        public virtual MgStringCollection GetCategories()
        {
            return Wrap<MgStringCollection>(MapGuideApiPINVOKE.MgCoordinateSystem_GetCategories(swigCPtr));
        }

        public virtual MgCoordinateSystemCatalog GetCatalog()
        {
            return Wrap<MgCoordinateSystemCatalog>(MapGuideApiPINVOKE.MgCoordinateSystem_GetCatalog(swigCPtr));
        }

        public virtual void SetCode(string sCode)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetCode(swigCPtr, sCode);
        }

        /// <summary>
        /// Checks a candidate code through native code without storing it; SetCode above does not
        /// call this check itself.
        /// </summary>
        public virtual bool IsLegalCode(string sCode)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalCode(swigCPtr, sCode);
        }

        public virtual bool IsValid()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsValid(swigCPtr);
        }

        /// <summary>
        /// Takes the catalog as an argument rather than using GetCatalog, so the caller chooses
        /// which catalog the check runs against.
        /// </summary>
        public virtual bool IsUsable(MgCoordinateSystemCatalog pCatalog)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsUsable(swigCPtr, MgCoordinateSystemCatalog.getCPtr(pCatalog));
        }

        /// <summary>
        /// Accepts any MgGuardDisposable, not only an MgCoordinateSystem, because only the
        /// base-class pointer from MgGuardDisposable.getCPtr is forwarded.
        /// </summary>
        public virtual bool IsSameAs(MgGuardDisposable pDef)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsSameAs(swigCPtr, MgGuardDisposable.getCPtr(pDef));
        }

        public virtual void SetDescription(string sDesc)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetDescription(swigCPtr, sDesc);
        }

        public virtual bool IsLegalDescription(string sDesc)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalDescription(swigCPtr, sDesc);
        }

        public virtual string GetGroup()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetGroup(swigCPtr));
        }

        public virtual void SetGroup(string sGroup)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetGroup(swigCPtr, sGroup);
        }

        public virtual bool IsLegalGroup(string sGroup)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalGroup(swigCPtr, sGroup);
        }

        public virtual string GetSource()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetSource(swigCPtr));
        }

        public virtual void SetSource(string sSource)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetSource(swigCPtr, sSource);
        }

        public virtual bool IsLegalSource(string sSource)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalSource(swigCPtr, sSource);
        }

        public virtual bool IsProtected()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsProtected(swigCPtr);
        }

        public virtual short GetAge()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetAge(swigCPtr);
        }

        public virtual void SetProtectMode(bool bIsProtected)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetProtectMode(swigCPtr, bIsProtected);
        }

        public virtual bool IsEncrypted()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsEncrypted(swigCPtr);
        }

        public virtual void SetEncryptMode(bool bIsEncrypted)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetEncryptMode(swigCPtr, bIsEncrypted);
        }

        public virtual MgCoordinateSystemEnumInteger32 GetErrors()
        {
            return Wrap<MgCoordinateSystemEnumInteger32>(MapGuideApiPINVOKE.MgCoordinateSystem_GetErrors(swigCPtr));
        }

        public virtual string GetLocation()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetLocation(swigCPtr));
        }

        public virtual void SetLocation(string sLoc)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetLocation(swigCPtr, sLoc);
        }

        public virtual bool IsLegalLocation(string sLoc)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalLocation(swigCPtr, sLoc);
        }

        public virtual string GetCountryOrState()
        {
            return TakeString(MapGuideApiPINVOKE.MgCoordinateSystem_GetCountryOrState(swigCPtr));
        }

        public virtual void SetCountryOrState(string sCountryOrState)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetCountryOrState(swigCPtr, sCountryOrState);
        }

        public virtual bool IsLegalCountryOrState(string sCountryOrState)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsLegalCountryOrState(swigCPtr, sCountryOrState);
        }

        public virtual bool IsGeodetic()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsGeodetic(swigCPtr);
        }

        public virtual int GetProjectionCode()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetProjectionCode(swigCPtr);
        }

        public virtual void SetProjectionCode(int prjType)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetProjectionCode(swigCPtr, prjType);
        }

        public virtual int GetUnitCode()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetUnitCode(swigCPtr);
        }

        public virtual void SetUnitCode(int unit)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetUnitCode(swigCPtr, unit);
        }

        public virtual int GetProjectionParameterCount()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetProjectionParameterCount(swigCPtr);
        }

        /// <summary>
        /// nIndex is forwarded unchecked; GetProjectionParameterCount reports the count native code
        /// holds, and no range test is made on the managed side.
        /// </summary>
        public virtual double GetProjectionParameter(int nIndex)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetProjectionParameter(swigCPtr, nIndex);
        }

        public virtual void SetProjectionParameter(int nIndex, double dValue)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetProjectionParameter(swigCPtr, nIndex, dValue);
        }

        public virtual double GetOriginLongitude()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetOriginLongitude(swigCPtr);
        }

        public virtual void SetOriginLongitude(double dOrgLng)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetOriginLongitude(swigCPtr, dOrgLng);
        }

        public virtual double GetOriginLatitude()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetOriginLatitude(swigCPtr);
        }

        public virtual void SetOriginLatitude(double dOrgLat)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetOriginLatitude(swigCPtr, dOrgLat);
        }

        public virtual double GetOffsetX()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetOffsetX(swigCPtr);
        }

        public virtual double GetOffsetY()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetOffsetY(swigCPtr);
        }

        /// <summary>
        /// Sets both offsets in one native call; GetOffsetX and GetOffsetY read them back
        /// separately.
        /// </summary>
        public virtual void SetOffsets(double dXOffset, double dYOffset)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetOffsets(swigCPtr, dXOffset, dYOffset);
        }

        public virtual double GetScaleReduction()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetScaleReduction(swigCPtr);
        }

        public virtual void SetScaleReduction(double dSclRed)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetScaleReduction(swigCPtr, dSclRed);
        }

        public virtual double GetMapScale()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetMapScale(swigCPtr);
        }

        public virtual void SetMapScale(double dMapScale)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetMapScale(swigCPtr, dMapScale);
        }

        public virtual double GetZeroX()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetZeroX(swigCPtr);
        }

        public virtual double GetZeroY()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetZeroY(swigCPtr);
        }

        public virtual void SetZeroes(double dXZero, double dYZero)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetZeroes(swigCPtr, dXZero, dYZero);
        }

        public virtual double GetLonMin()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetLonMin(swigCPtr);
        }

        public virtual double GetLonMax()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetLonMax(swigCPtr);
        }

        public virtual double GetLatMin()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetLatMin(swigCPtr);
        }

        public virtual double GetLatMax()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetLatMax(swigCPtr);
        }

        /// <summary>
        /// Arguments come in min-longitude, min-latitude, max-longitude, max-latitude order, unlike
        /// the order of the GetLonMin to GetLatMax getters; CancelLonLatBounds is a separate native
        /// call.
        /// </summary>
        public virtual void SetLonLatBounds(double dLonMin, double dLatMin, double dLonMax, double dLatMax)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetLonLatBounds(swigCPtr, dLonMin, dLatMin, dLonMax, dLatMax);
        }

        public virtual void CancelLonLatBounds()
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_CancelLonLatBounds(swigCPtr);
        }

        /// <summary>
        /// Uses the same min-x, min-y, max-x, max-y order as SetLonLatBounds, and CancelXYBounds is
        /// likewise a separate call.
        /// </summary>
        public virtual void SetXYBounds(double dXMin, double dYMin, double dXMax, double dYMax)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetXYBounds(swigCPtr, dXMin, dYMin, dXMax, dYMax);
        }

        public virtual void CancelXYBounds()
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_CancelXYBounds(swigCPtr);
        }

        public virtual short GetQuadrant()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetQuadrant(swigCPtr);
        }

        public virtual void SetQuadrant(short sQuad)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetQuadrant(swigCPtr, sQuad);
        }

        public virtual MgCoordinateSystemDatum GetDatumDefinition()
        {
            return Wrap<MgCoordinateSystemDatum>(MapGuideApiPINVOKE.MgCoordinateSystem_GetDatumDefinition(swigCPtr));
        }

        public virtual void SetDatumDefinition(MgCoordinateSystemDatum pDatum)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetDatumDefinition(swigCPtr, MgCoordinateSystemDatum.getCPtr(pDatum));
        }

        public virtual MgCoordinateSystemEllipsoid GetEllipsoidDefinition()
        {
            return Wrap<MgCoordinateSystemEllipsoid>(MapGuideApiPINVOKE.MgCoordinateSystem_GetEllipsoidDefinition(swigCPtr));
        }

        public virtual void SetEllipsoidDefinition(MgCoordinateSystemEllipsoid pEllipsoid)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_SetEllipsoidDefinition(swigCPtr, MgCoordinateSystemEllipsoid.getCPtr(pEllipsoid));
        }

        public virtual bool IsValidXY(double dX, double dY)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsValidXY(swigCPtr, dX, dY);
        }

        public virtual bool IsValidLonLat(double dLongitude, double dLatitude)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_IsValidLonLat(swigCPtr, dLongitude, dLatitude);
        }

        /// <summary>
        /// Returns void, unlike the ConvertFromLonLat overloads, so no wrapper is created; only the
        /// argument's native pointer is handed over, and any result can reach the caller only
        /// through that object.
        /// </summary>
        public virtual void ConvertCoordinateFromLonLat(MgCoordinate lonLatToCoordinate)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_ConvertCoordinateFromLonLat(swigCPtr, MgCoordinate.getCPtr(lonLatToCoordinate));
        }

        public virtual void ConvertCoordinateToLonLat(MgCoordinate coordinateToLonLat)
        {
            MapGuideApiPINVOKE.MgCoordinateSystem_ConvertCoordinateToLonLat(swigCPtr, MgCoordinate.getCPtr(coordinateToLonLat));
        }

        /// <summary>
        /// Conversions take an MgCoordinate (__SWIG_0), an x/y pair (__SWIG_1) or x/y/z (__SWIG_2);
        /// each returns a new wrapper, or null for a zero pointer.
        /// </summary>
        public virtual MgCoordinate ConvertToLonLat(double dX, double dY)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertToLonLat__SWIG_1(swigCPtr, dX, dY));
        }

        public virtual MgCoordinate ConvertToLonLat(double dX, double dY, double dZ)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertToLonLat__SWIG_2(swigCPtr, dX, dY, dZ));
        }

        public virtual MgCoordinate ConvertFromLonLat(double dLongitude, double dLatitude)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertFromLonLat__SWIG_1(swigCPtr, dLongitude, dLatitude));
        }

        public virtual MgCoordinate ConvertFromLonLat(double dLongitude, double dLatitude, double dZ)
        {
            return Wrap<MgCoordinate>(MapGuideApiPINVOKE.MgCoordinateSystem_ConvertFromLonLat__SWIG_2(swigCPtr, dLongitude, dLatitude, dZ));
        }

        /// <summary>
        /// Takes longitude first, then latitude, the same order as ConvertFromLonLat(double,
        /// double).
        /// </summary>
        public virtual double GetConvergence(double dLongitude, double dLatitude)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetConvergence(swigCPtr, dLongitude, dLatitude);
        }

        public virtual double GetScale(double dLongitude, double dLatitude)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetScale(swigCPtr, dLongitude, dLatitude);
        }

        public virtual double GetScaleH(double dLongitude, double dLatitude)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetScaleH(swigCPtr, dLongitude, dLatitude);
        }

        public virtual double GetScaleK(double dLongitude, double dLatitude)
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetScaleK(swigCPtr, dLongitude, dLatitude);
        }

        /// <summary>
        /// Returns a separate wrapper from this one, so disposing the clone's wrapper does not
        /// clear this object's swigCPtr.
        /// </summary>
        public virtual MgCoordinateSystem CreateClone()
        {
            return Wrap<MgCoordinateSystem>(MapGuideApiPINVOKE.MgCoordinateSystem_CreateClone(swigCPtr));
        }

        /// <summary>
        /// Unlike Wrap, the returned pointer goes straight into a SWIGTYPE_p_UINT8 with false as
        /// the second constructor argument and no class-id lookup; a zero pointer still gives null.
        /// </summary>
        public virtual SWIGTYPE_p_UINT8 SerializeFrom(SWIGTYPE_p_UINT8 pStream)
        {
            IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystem_SerializeFrom(swigCPtr, SWIGTYPE_p_UINT8.getCPtr(pStream));
            return cPtr == IntPtr.Zero ? null : new SWIGTYPE_p_UINT8(cPtr, false);
        }

        /// <summary>
        /// Wraps its result the same way as SerializeFrom.
        /// </summary>
        public virtual SWIGTYPE_p_UINT8 SerializeTo(SWIGTYPE_p_UINT8 pStream)
        {
            IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystem_SerializeTo(swigCPtr, SWIGTYPE_p_UINT8.getCPtr(pStream));
            return cPtr == IntPtr.Zero ? null : new SWIGTYPE_p_UINT8(cPtr, false);
        }

        /// <summary>
        /// Native code computes this value; nothing on the managed side checks it against the
        /// stream passed to SerializeTo.
        /// </summary>
        public virtual int GetSizeSerialized()
        {
            return MapGuideApiPINVOKE.MgCoordinateSystem_GetSizeSerialized(swigCPtr);
        }

        /// <summary>
        /// Binds to the int GetType declared with new, not object.GetType, because the call is made
        /// inside this class.
        /// </summary>
        public int Type
        {
            get { return GetType(); }
        }

        /// <summary>
        /// Each read of Units and of the other string properties calls into native code and frees a
        /// fresh string, so reading it once into a local avoids repeated native calls in a loop.
        /// </summary>
        public string Units
        {
            get { return GetUnits(); }
        }

        public double UnitScale
        {
            get { return GetUnitScale(); }
        }

        /// <summary>
        /// MinX through MaxY are not cached; each read is a separate native call.
        /// </summary>
        public double MinX
        {
            get { return GetMinX(); }
        }

        public double MinY
        {
            get { return GetMinY(); }
        }

        public double MaxX
        {
            get { return GetMaxX(); }
        }

        public double MaxY
        {
            get { return GetMaxY(); }
        }

        /// <summary>
        /// Read-only; changing the code goes through SetCode, which this property does not expose.
        /// </summary>
        public string Code
        {
            get { return GetCode(); }
        }

        public string Description
        {
            get { return GetDescription(); }
        }

        public string Projection
        {
            get { return GetProjection(); }
        }

        public string ProjectionDescription
        {
            get { return GetProjectionDescription(); }
        }

        public string Datum
        {
            get { return GetDatum(); }
        }

        public string DatumDescription
        {
            get { return GetDatumDescription(); }
        }

        public string Ellipsoid
        {
            get { return GetEllipsoid(); }
        }

        public string EllipsoidDescription
        {
            get { return GetEllipsoidDescription(); }
        }
    }
}

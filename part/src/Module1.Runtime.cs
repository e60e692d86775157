/*
 * Low-level helpers over raw native memory, each taking pointers to fixed-layout structures and
 * mostly reading or writing only their first 8 bytes. Many methods cast a pointer and forward it
 * to another routine of this partial class, or copy, compare or store a single 64-bit word. Others
 * allocate node arrays with an overflow check, pass stored pointers to delete, close Win32
 * handles, and fill static fields with error-category pointers. A self-contained group does real
 * arithmetic: integer powers by repeated squaring, and date-time helpers in which
 * ComputeMicroseconds feeds both duration initializers while the special-value setters,
 * ToSpecialValue and IsSpecial* share one set of sentinel encodings.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 {
    /// <summary>
    /// Has an empty body, so calling it has no effect on either pointer. The single-argument delete
    /// calls in this file bind to another overload, not this one.
    /// </summary>
    internal static void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Hands the runtime_error to lej as its std.exception base. ThrowLogicError and
    /// ThrowOutOfRange follow the same pattern and differ only in the pointer type they accept.
    /// </summary>
    internal static void ThrowRuntimeError(std.runtime_error* self)
    {
        lej((std.exception*)(self));
    }

    /// <summary>
    /// Returns its argument unchanged. Nothing is checked or dereferenced, so null comes back as
    /// null.
    /// </summary>
    internal static log4cplus.Logger* PassLogger(log4cplus.Logger* logger)
    {
        return logger;
    }

    /// <summary>
    /// Lazily creates the shared VOS_Logger. The first call allocates a one-byte block through
    /// AllocateMemory and stores it in the static apj. Each later call finds apj non-null and
    /// returns that same pointer. Nothing in this body writes into the block; the address itself is
    /// what callers receive.
    /// </summary>
    internal static VOS_Logger* GetVosLogger()
    {
        if (apj == null) {
            VOS_Logger* allocated = (VOS_Logger*)AllocateMemory(1ul);
            bool constructed = false;
            VOS_Logger* logger;
            try {
                logger = allocated;
                constructed = true;
            } finally {
                if (!constructed) {
                    delete(allocated);
                }
            }
            // Storing into apj happens only after the try/finally completes normally, so apj never
            // holds a block that the finally passed to delete.
            apj = logger;
        }
        return apj;
    }

    /// <summary>
    /// Copy-assigns _Right into self and returns self for chaining. When both pointers are the same
    /// object nothing happens, so self is never run through guu(self, true, 0) before gur reads it
    /// as the source.
    /// </summary>
    internal static std.bc* AssignStringFrom(std.bc* self, std.bc* _Right)
    {
        if ((nint)self != (nint)_Right) {
            guu(self, true, 0ul);
            gur(self, _Right);
        }
        return self;
    }

    /// <summary>
    /// Runs the same guu(self, true, 0) step that AssignStringFrom performs before copying and that
    /// ReleaseLtBuffer performs on its own.
    /// </summary>
    internal static void ClearStringBuffer(std.bc* self)
    {
        guu(self, true, 0ul);
    }

    /// <summary>
    /// Stores _Parg as a raw 64-bit value in the first 8 bytes of self and returns self; _Pstring
    /// is ignored. InitMeFromLv, InitPqFromJn, InitTcFromContour and InitTtFromPoint do the same
    /// with other element types, also ignoring their container argument.
    /// </summary>
    internal static std.Block8Bytes039* SetPointerHolder(std.Block8Bytes039* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *((long*)(self)) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Has an empty body, so neither self nor _Ptr is touched. ResetBoundingBox, ResetOrientation,
    /// ResetGkRange, ResetIntRange, ResetJsonValue, ResetJsonMember, ResetQpContainer,
    /// ResetWtContainer and ResetIteratorBase are likewise no-ops.
    /// </summary>
    internal static void InitPointerSlot(std.bo* self, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Self-assignment is skipped. Otherwise gus receives the source together with 0 and
    /// ulong.MaxValue as its two trailing arguments, and self is returned.
    /// </summary>
    internal static std.bc* CopyStringAssign(std.bc* self, std.bc* _Right)
    {
        if ((nint)self != (nint)_Right) {
            gus(self, _Right, 0ul, ulong.MaxValue);
        }
        return self;
    }

    /// <summary>
    /// Computes _X raised to the integer power _Y by binary exponentiation. Each pass multiplies
    /// result by the current _X when the low exponent bit is set, shifts the exponent right, and
    /// squares _X. The loop therefore runs once per bit of the magnitude of _Y rather than once per
    /// unit, and negative powers are formed as the reciprocal of the positive power.
    /// </summary>
    internal static double RaiseDoubleToPower(double _X, int _Y)
    {
        uint exponent;
        if (_Y >= 0) {
            exponent = (uint)_Y;
        }
        else {
            // Negating int.MinValue wraps back to int.MinValue in the default unchecked context,
            // but the uint cast turns it into 2147483648, which is the correct magnitude. Every
            // int exponent therefore gets a valid unsigned form.
            exponent = (uint)(-_Y);
        }
        double result = 1.0D;
        // Trace for _X = 2, _Y = 5 (binary 101): bit set, so result is 2, exponent becomes 2 and
        // _X becomes 4; bit clear, exponent becomes 1 and _X becomes 16; bit set, so result is 32,
        // exponent becomes 0 and the loop stops. For _Y = 0 the first pass leaves result at 1.0
        // and breaks.
        while (true) {
            if ((exponent & 1u) != 0u) {
                result = result * _X;
            }
            exponent = exponent >> 1;
            // Breaking before the squaring avoids computing one final square of _X that no
            // remaining bit would use.
            if (exponent == 0u) {
                break;
            }
            _X = _X * _X;
        }
        // Example: _X = 2, _Y = -2 computes 4 and returns 0.25. With _X = 0 and a negative _Y, the
        // division 1.0 / 0.0 gives positive infinity under IEEE rules.
        if (_Y < 0) {
            return 1.0D / result;
        }
        return result;
    }

    internal static void ThrowLogicError(std.logic_error* self)
    {
        lej((std.exception*)(self));
    }

    internal static void ThrowOutOfRange(std.out_of_range* self)
    {
        lej((std.exception*)(self));
    }

    internal static void ResetBoundingBox(BoundingBox* self)
    {
    }

    /// <summary>
    /// The three Boost gregorian error types share one path: each is viewed as its std.exception
    /// base and handed to lej.
    /// </summary>
    internal static void ThrowBadDayOfMonth(boost.gregorian.bad_day_of_month* self)
    {
        lej((std.exception*)(self));
    }

    internal static void ThrowBadYear(boost.gregorian.bad_year* self)
    {
        lej((std.exception*)(self));
    }

    internal static void ThrowBadMonth(boost.gregorian.bad_month* self)
    {
        lej((std.exception*)(self));
    }

    /// <summary>
    /// Caches the pointer from GetSystemErrorCategory in the static asz. Every Init*Cache method in
    /// this file has this shape, filling one static field from GetSystemErrorCategory or
    /// GetGenericErrorCategory. None reads another's field, so their relative order does not
    /// matter.
    /// </summary>
    internal static void InitAszCache()
    {
        asz = GetSystemErrorCategory();
    }

    internal static void InitAzlCache()
    {
        azl = GetSystemErrorCategory();
    }

    /// <summary>
    /// Uses the generic category rather than the system one. The cache initializers in this file
    /// come in runs of three, with two system-category fields followed by one generic-category
    /// field.
    /// </summary>
    internal static void InitAvyCache()
    {
        avy = GetGenericErrorCategory();
    }

    /// <summary>
    /// Copies the current value of azp into axv. A later reassignment of azp is not reflected in
    /// axv unless this runs again. The other Set*ToDefault methods do the same for their own
    /// fields.
    /// </summary>
    internal static void SetAxvToDefault()
    {
        axv = azp;
    }

    internal static void ResetOrientation(DSOrientation* self)
    {
    }

    /// <summary>
    /// Draws every aref of a cell node into the thumbnail by calling gzi once per aref, in index
    /// order from 0 to count - 1, with all other arguments passed through unchanged. The do-while
    /// sits inside the 0 &lt; count test, so a node with a zero or negative aref count makes no gzi
    /// call.
    /// </summary>
    internal static void RenderThumbnailNodes(CCreateThumbnail* self, DSCellNode* node, DSOrientationStack* oStack, void* img, int thumbnail_wpixel, int thumbnail_hpixel, _LBParaZoom* para, int layerNo, int minx, int miny, int maxx, int maxy)
    {
        int index;
        int count;
        count = GetArefCount(node);
        index = 0;
        if (0 < count) {
            do {
                // GetArefAt is called afresh on each iteration, while count was read only once
                // before the loop, so the loop relies on gzi not changing how many arefs the node
                // holds.
                DSArefNode* aref = GetArefAt(node, index);
                gzi(self, aref, oStack, img, thumbnail_wpixel, thumbnail_hpixel, para, layerNo, minx, miny, maxx, maxy);
                index = index + 1;
            } while (index < count);
        }
    }

    /// <summary>
    /// Forwards self unchanged to hay. The other Destroy*Container methods are the same one-call
    /// wrappers, each bound to its own routine.
    /// </summary>
    internal static void DestroyGhContainer(std.gh* self)
    {
        hay(self);
    }

    internal static void DestroyGiContainer(std.gi* self)
    {
        haz(self);
    }

    internal static void DestroyGkContainer(std.gk* self)
    {
        hba(self);
    }

    internal static void DestroyGlContainer(std.DataBlock16* self)
    {
        hbb(self);
    }

    internal static void DestroyGoContainer(std.go* self)
    {
        hbd(self);
    }

    internal static void DestroyGpContainer(std.gp* self)
    {
        hbe(self);
    }

    internal static void DestroyGqContainer(std.gq* self)
    {
        hbf(self);
    }

    /// <summary>
    /// Copies the first 8 bytes of self into target and returns target; any bytes of self beyond
    /// the first 8 are not copied. Every Copy*To* method of this shape performs the same single
    /// 64-bit copy.
    /// </summary>
    internal static std.gs* CopyGrToGs(std.Block16Bytes043* self, std.gs* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static void DestroyGtContainer(std.gt* self)
    {
        hbg(self);
    }

    internal static void DestroyHoContainer(std.DataBlock17* self)
    {
        hbh(self);
    }

    /// <summary>
    /// Equality is a raw comparison of the first 8 bytes of each operand, so two objects compare
    /// equal exactly when their stored 64-bit words match. The result is marshalled as a one-byte
    /// bool. FhEquals, LrEquals, QaEquals, QwEquals, QxEquals, NiEquals and UvEquals work the same
    /// way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HrEquals(std.Block8Bytes120* self, std.Block8Bytes120* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    /// <summary>
    /// Treats the first 8 bytes of self as a pointer and passes it to delete. The stored word is
    /// left unchanged, unlike ReleaseIlContainer and ReleaseWsContainer, which clear it afterwards.
    /// </summary>
    internal static void ReleaseHuHandle(std.Block16Bytes006* self)
    {
        delete((void*)(*((long*)(self))));
    }

    internal static std.hy* CopyHxToHy(std.Block16Bytes060* self, std.hy* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static std.Block8Bytes017* CopyHsToIp(std.hs* self, std.Block8Bytes017* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static std.Block8Bytes033* CopyHsToIq(std.hs* self, std.Block8Bytes033* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FhEquals(std.fh* self, std.fh* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    /// <summary>
    /// Views self as its _Container_base12 base and forwards it to ler. ResetWuContainer does
    /// exactly the same.
    /// </summary>
    internal static void ReleaseIvContainer(std.iv* self)
    {
        ler((std._Container_base12*)(self));
    }

    internal static void ResetGkRange(std.gk* self, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// The order of steps matters: les runs on the container base first, then the pointer held in
    /// the first 8 bytes is passed to delete, and finally that word is set to 0 so self no longer
    /// refers to the released block. ReleaseWsContainer repeats the same three steps.
    /// </summary>
    internal static void ReleaseIlContainer(std.il* self)
    {
        les((std._Container_base12*)(self));
        delete((void*)(*((long*)(self))));
        *((long*)(self)) = 0L;
    }

    /// <summary>
    /// self is not used; only _Pnode is passed to delete. FreeMmNode, FreeHzNode, FreeQiNode,
    /// FreeRcNode, FreeRnNode, FreeOfNode and FreeVsNode follow the same form.
    /// </summary>
    internal static void FreeJkNode(std.Block16Bytes006* self, std.Block24Bytes023* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// Builds an iterator by storing the node pointer in its first 8 bytes. _Plist is accepted but
    /// not recorded, so the iterator carries no link back to its list.
    /// </summary>
    internal static std.io* InitIoIterator(std.io* self, std.ie* _Pnode, std.im* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static std.iu* InitIuIterator(std.iu* self, std.hz* _Pnode, std.jd* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static void ResetIntRange(int* _First, int* _Last, std.ja* _Al)
    {
    }

    /// <summary>
    /// Allocates storage for _Count nodes of 72 bytes each. A count of 0 returns null without
    /// allocating. The limit 256204778801521550 is the largest count whose byte size,
    /// 256204778801521550 * 72 = 18446744073709551600, still fits in a ulong, so one more would
    /// wrap the multiplication. A null result from AllocateMemory is routed to ThrowNullException
    /// as well.
    /// </summary>
    internal static std.hz* AllocateHzNodes(ulong _Count, std.hz* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (256204778801521550UL < _Count) {
                // The return null after ThrowNullException is reached only if that call returns
                // normally; the caller then sees null, just as for _Count = 0.
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 72UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.hz*)(nodes);
    }

    internal static void InitBiwCache()
    {
        biw = GetSystemErrorCategory();
    }

    internal static void InitBjzCache()
    {
        bjz = GetSystemErrorCategory();
    }

    internal static void InitBjiCache()
    {
        bji = GetGenericErrorCategory();
    }

    internal static void SetBjkToDefault()
    {
        bjk = azp;
    }

    internal static void ReleaseLtBuffer(std.lt* self)
    {
        guu((std.bc*)(self), true, 0ul);
    }

    internal static std.ma* CopyLzToMa(std.Block16Bytes055* self, std.ma* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static void DestroyLxContainer(std.DataBlock15* self)
    {
        hgq(self);
    }

    internal static std.md* CopyLxToMd(std.DataBlock15* self, std.md* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static void ReleaseMjHandle(std.Block16Bytes112* self)
    {
        delete((void*)(*((long*)(self))));
    }

    internal static void ReleaseIaHandle(std.Block16Bytes117* self)
    {
        delete((void*)(*((long*)(self))));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LrEquals(std.Block8Bytes132* self, std.Block8Bytes132* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static void FreeMmNode(std.Block16Bytes074* self, std.mm* _Pnode)
    {
        delete(_Pnode);
    }

    internal static void FreeHzNode(std.Block16Bytes079* self, std.hz* _Pnode)
    {
        delete(_Pnode);
    }

    internal static std.me* InitMeFromLv(std.me* self, db.lv* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)(self)) = (long)_Parg;
        return self;
    }

    internal static std.mr* InitMrIterator(std.mr* self, std.mm* _Pnode, std.mp* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Has the same shape and limits as AllocateHzNodes: 72-byte elements, capped at
    /// 256204778801521550 so _Count * 72 cannot overflow.
    /// </summary>
    internal static std.mm* AllocateMmNodes(ulong _Count, std.mm* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (256204778801521550UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 72UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.mm*)(nodes);
    }

    internal static void InitBmoCache()
    {
        bmo = GetSystemErrorCategory();
    }

    internal static void InitBnxCache()
    {
        bnx = GetSystemErrorCategory();
    }

    internal static void InitBnbCache()
    {
        bnb = GetGenericErrorCategory();
    }

    /// <summary>
    /// Closes the Win32 handle stored in the first 8 bytes of self unless it is 0 or
    /// ulong.MaxValue, which is INVALID_HANDLE_VALUE (-1) viewed as unsigned. The field keeps its
    /// value after the call.
    /// </summary>
    internal static void CloseManagedHandle(boost.detail.win32.handle_manager* self)
    {
        ulong handle;
        handle = (ulong)(*((long*)(self)));
        if (handle != 0UL && handle != ulong.MaxValue) {
            CloseHandle((void*)handle);
        }
    }

    /// <summary>
    /// Performs the same check and close as CloseManagedHandle.
    /// </summary>
    internal static void CloseManagedHandleChecked(boost.detail.win32.handle_manager* self)
    {
        ulong handle;
        handle = (ulong)(*((long*)(self)));
        if (handle != 0UL && handle != ulong.MaxValue) {
            CloseHandle((void*)handle);
        }
    }

    /// <summary>
    /// Passes the block to HeapFree on the process's default heap with no flags, so the block must
    /// have come from that heap. The return value of HeapFree is discarded.
    /// </summary>
    internal static void FreeProcessHeapBlock(void* heap_memory)
    {
        HeapFree(GetProcessHeap(), 0u, heap_memory);
    }

    internal static void SetBnnToDefault()
    {
        bnn = azp;
    }

    internal static void DestroyGzContainer(std.DataBlock23* self)
    {
        hkm(self);
    }

    internal static void DestroyHaContainer(std.DataBlock11* self)
    {
        hkn(self);
    }

    /// <summary>
    /// Forwards the key stored in the first 8 bytes to hjf only when it is non-zero, so an empty
    /// holder makes no call. ReleaseBoostGb applies the same test.
    /// </summary>
    internal static void ReleaseBoostHandle(boost.hk* self)
    {
        ulong key;
        key = (ulong)(*((long*)(self)));
        if (key != 0UL) {
            hjf(key);
        }
    }

    internal static void DestroyNuContainer(std.DataBlock29* self)
    {
        hko(self);
    }

    /// <summary>
    /// Returns whatever hkp returns; this method does no caching of its own.
    /// </summary>
    internal static SystemResMonitor* GetSystemResMonitor()
    {
        return hkp();
    }

    internal static void ReleaseHtHandle(std.Block16Bytes118* self)
    {
        delete((void*)(*((long*)(self))));
    }

    /// <summary>
    /// Uses 64-byte elements. The cap 288230376151711743 is ulong.MaxValue / 64 rounded down, so
    /// 288230376151711743 * 64 = 18446744073709551552 is the largest size accepted.
    /// </summary>
    internal static std.ji* AllocateJiNodes(ulong _Count, std.ji* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (288230376151711743UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 64UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.ji*)(nodes);
    }

    /// <summary>
    /// Views the Timer as a Thread and passes it to jzt. The cast reinterprets the pointer without
    /// checking its actual type.
    /// </summary>
    internal static void JoinTimerThread(Timer* self)
    {
        jzt((Thread*)(self));
    }

    internal static void InitBpyCache()
    {
        bpy = GetSystemErrorCategory();
    }

    internal static void InitBrcCache()
    {
        brc = GetSystemErrorCategory();
    }

    internal static void InitBqiCache()
    {
        bqi = GetGenericErrorCategory();
    }

    internal static void SetBqnToDefault()
    {
        bqn = azp;
    }

    /// <summary>
    /// Ignores self, h and mask and always returns 0.
    /// </summary>
    internal static int QueryDaemonStatus(Client_daemon_base* self, void* h, uint mask)
    {
        return 0;
    }

    internal static void InitBtaCache()
    {
        bta = GetSystemErrorCategory();
    }

    internal static void InitBttCache()
    {
        btt = GetSystemErrorCategory();
    }

    internal static void InitBtiCache()
    {
        bti = GetGenericErrorCategory();
    }

    internal static void SetBtkToDefault()
    {
        btk = azp;
    }

    /// <summary>
    /// Passes the address of hnf, as a function pointer of type delegate*&lt;void&gt;, to
    /// _atexit_m.
    /// </summary>
    internal static void RegisterAtExitHandler()
    {
        _atexit_m((delegate*<void>)(&hnf));
    }

    internal static void DestroyPrContainer(std.pr* self)
    {
        hnr(self);
    }

    internal static std.pq* InitPqFromJn(std.pq* self, cv.jn* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)(self)) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Forwards the three pointers and the allocator to hny, with a null fifth argument and a
    /// default _Nonscalar_ptr_iterator_tag, and returns hny's result. CopyEvaluateNodes and
    /// CopyRefOffsetValues route the same way through iee and ieg.
    /// </summary>
    internal static cv.jn* CopyJnRange(cv.jn* _First, cv.jn* _Last, cv.jn* _Dest, std.ps* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return hny(_First, _Last, _Dest, _Al, null, tag);
    }

    internal static void InitBvbCache()
    {
        bvb = GetSystemErrorCategory();
    }

    internal static void InitBwdCache()
    {
        bwd = GetSystemErrorCategory();
    }

    internal static void InitBvlCache()
    {
        bvl = GetGenericErrorCategory();
    }

    internal static void SetBvxToDefault()
    {
        bvx = azp;
    }

    internal static void InitBwtCache()
    {
        bwt = GetSystemErrorCategory();
    }

    internal static void InitBxsCache()
    {
        bxs = GetSystemErrorCategory();
    }

    internal static void InitBxkCache()
    {
        bxk = GetGenericErrorCategory();
    }

    internal static void SetBxmToDefault()
    {
        bxm = azp;
    }

    internal static void ResetIteratorBase(std._Iterator_base12* self)
    {
    }

    internal static void InitByoCache()
    {
        byo = GetSystemErrorCategory();
    }

    internal static void InitBzjCache()
    {
        bzj = GetSystemErrorCategory();
    }

    internal static void InitByxCache()
    {
        byx = GetGenericErrorCategory();
    }

    internal static void SetBzaToDefault()
    {
        bza = azp;
    }

    internal static std.qg* CopyQfToQg(std.Block16Bytes054* self, std.qg* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool QaEquals(std.Block8Bytes131* self, std.Block8Bytes131* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static void ResetQpContainer(std.qp* self)
    {
    }

    internal static std.qo* InitQoIterator(std.qo* self, std.qi* _Pnode, std.qm* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static void FreeQiNode(std.Block16Bytes054* self, std.qi* _Newnode)
    {
        delete(_Newnode);
    }

    /// <summary>
    /// Uses 40-byte elements. The cap 461168601842738790 times 40 is 18446744073709551600, the
    /// largest multiple of 40 not above ulong.MaxValue.
    /// </summary>
    internal static std.qi* AllocateQiNodes(ulong _Count, std.qi* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (461168601842738790UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 40UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.qi*)(nodes);
    }

    internal static void InitCasCache()
    {
        cas = GetSystemErrorCategory();
    }

    internal static void InitCbuCache()
    {
        cbu = GetSystemErrorCategory();
    }

    internal static void InitCbaCache()
    {
        cba = GetGenericErrorCategory();
    }

    internal static void SetCbnToDefault()
    {
        cbn = azp;
    }

    internal static std.rb* CopyRaToRb(std.Block16Bytes044* self, std.rb* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool QwEquals(std.Block8Bytes121* self, std.Block8Bytes121* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static std.rl* CopyRfToRl(std.Block16Bytes047* self, std.rl* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool QxEquals(std.Block8Bytes124* self, std.Block8Bytes124* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static std.rj* InitRjIterator(std.rj* self, std.rc* _Pnode, std.rk* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static std.rp* InitRpIterator(std.rp* self, std.rn* _Pnode, std.rq* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static void FreeRcNode(std.Block16Bytes044* self, std.rc* _Newnode)
    {
        delete(_Newnode);
    }

    internal static void FreeRnNode(std.Block16Bytes047* self, std.rn* _Newnode)
    {
        delete(_Newnode);
    }

    /// <summary>
    /// Uses 48-byte elements. Because 384307168202282325 * 48 = 18446744073709551600, any larger
    /// count would wrap the size computation. AllocateRnNodes, AllocateOfNodes and AllocateXmNodes
    /// use the same size and cap.
    /// </summary>
    internal static std.rc* AllocateRcNodes(ulong _Count, std.rc* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (384307168202282325UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 48UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.rc*)(nodes);
    }

    internal static std.rn* AllocateRnNodes(ulong _Count, std.rn* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (384307168202282325UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 48UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.rn*)(nodes);
    }

    internal static void InitCcuCache()
    {
        ccu = GetSystemErrorCategory();
    }

    internal static void InitCdtCache()
    {
        cdt = GetSystemErrorCategory();
    }

    internal static void InitCdcCache()
    {
        cdc = GetGenericErrorCategory();
    }

    internal static void SetCdnToDefault()
    {
        cdn = azp;
    }

    internal static std.oe* CopyNqToOe(std.Block16Bytes059* self, std.oe* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NiEquals(std.ni* self, std.ni* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static std.ou* InitOuIterator(std.ou* self, std.of* _Pnode, std.oo* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static std.of* AllocateOfNodes(ulong _Count, std.of* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (384307168202282325UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 48UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.of*)(nodes);
    }

    internal static void FreeOfNode(std.Block16Bytes059* self, std.of* _Newnode)
    {
        delete(_Newnode);
    }

    internal static void InitCekCache()
    {
        cek = GetSystemErrorCategory();
    }

    internal static void InitCfjCache()
    {
        cfj = GetSystemErrorCategory();
    }

    internal static void InitCetCache()
    {
        cet = GetGenericErrorCategory();
    }

    internal static void SetCfdToDefault()
    {
        cfd = azp;
    }

    /// <summary>
    /// Returns target without reading self or writing target, unlike the other Copy*To* methods,
    /// which move 8 bytes.
    /// </summary>
    internal static std.sj* CopySiToSj(std.si* self, std.sj* target)
    {
        return target;
    }

    internal static void InitCgpCache()
    {
        cgp = GetSystemErrorCategory();
    }

    internal static void InitChlCache()
    {
        chl = GetSystemErrorCategory();
    }

    internal static void InitCgyCache()
    {
        cgy = GetGenericErrorCategory();
    }

    internal static void SetChcToDefault()
    {
        chc = azp;
    }

    internal static void InitCijCache()
    {
        cij = GetSystemErrorCategory();
    }

    internal static void InitCjhCache()
    {
        cjh = GetSystemErrorCategory();
    }

    internal static void InitCivCache()
    {
        civ = GetGenericErrorCategory();
    }

    internal static void SetCiyToDefault()
    {
        ciy = azp;
    }

    internal static void ReleaseTdHandle(std.Block16Bytes004* self)
    {
        delete((void*)(*((long*)(self))));
    }

    internal static std.tc* InitTcFromContour(std.tc* self, _StormContour** _Parg, std._Container_base0* _Pvector)
    {
        *((long*)(self)) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Views self as a thread_data_base and hands it to lgc.
    /// </summary>
    internal static void ReleaseThreadData(boost.detail.tp* self)
    {
        lgc((boost.detail.thread_data_base*)(self));
    }

    internal static void InitCkkCache()
    {
        ckk = GetSystemErrorCategory();
    }

    internal static void InitCloCache()
    {
        clo = GetSystemErrorCategory();
    }

    internal static void InitCkvCache()
    {
        ckv = GetGenericErrorCategory();
    }

    internal static void SetCkzToDefault()
    {
        ckz = azp;
    }

    internal static void DestroyLiContainer(std.DataBlock14* self)
    {
        hwt(self);
    }

    internal static void DestroyTrContainer(std.tr* self)
    {
        hwu(self);
    }

    internal static std.tt* InitTtFromPoint(std.tt* self, CvPoint* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)(self)) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Float counterpart of RaiseDoubleToPower, using the same bit loop, but each product is formed
    /// in double and rounded back to float immediately, so rounding happens after every step.
    /// Example: _X = 3, _Y = 4 squares _X to 9 and then 81 and returns 81; _X = 4, _Y = -1 returns
    /// 0.25.
    /// </summary>
    internal static float RaiseFloatToPower(float _X, int _Y)
    {
        uint exponent;
        if (_Y >= 0) {
            exponent = (uint)_Y;
        }
        else {
            exponent = (uint)(-_Y);
        }
        float result = 1F;
        while (true) {
            if ((exponent & 1u) != 0u) {
                result = (float)((double)(result) * (double)(_X));
            }
            exponent = exponent >> 1;
            if (exponent == 0u) {
                break;
            }
            double square = _X;
            _X = (float)(square * square);
        }
        // The reciprocal is taken in double and then narrowed, so 1 / result can round to 0 or to
        // infinity in float even when it is finite in double.
        if (_Y < 0) {
            return (float)(1.0D / (double)(result));
        }
        return (float)((double)(result));
    }

    internal static void ResetJsonValue(rapidjson.ue* self)
    {
    }

    /// <summary>
    /// Passes the 64-bit value stored at the start of self, not self itself, to hxw.
    /// </summary>
    internal static void ClearJsonStackOnExit(rapidjson.uc.ClearStackOnExit* self)
    {
        hxw(*((long*)(self)));
    }

    /// <summary>
    /// self is unused; only the input stream pointer goes to hyd.
    /// </summary>
    internal static void ParseJsonInput(rapidjson.uk* self, rapidjson.uj* is_)
    {
        hyd(is_);
    }

    internal static void ResetJsonMember(rapidjson.uk.um* self)
    {
    }

    internal static void InitCqdCache()
    {
        cqd = GetSystemErrorCategory();
    }

    internal static void InitCqzCache()
    {
        cqz = GetSystemErrorCategory();
    }

    internal static void InitCqnCache()
    {
        cqn = GetGenericErrorCategory();
    }

    internal static void SetCqpToDefault()
    {
        cqp = azp;
    }

    internal static void InitCtcCache()
    {
        ctc = GetSystemErrorCategory();
    }

    internal static void InitCtuCache()
    {
        ctu = GetSystemErrorCategory();
    }

    internal static void InitCtjCache()
    {
        ctj = GetGenericErrorCategory();
    }

    /// <summary>
    /// Views the boost.mutex as a basic_timed_mutex and forwards it to lhu.
    /// </summary>
    internal static void ResetBoostMutex(boost.mutex* self)
    {
        lhu((boost.detail.basic_timed_mutex*)(self));
    }

    internal static void SetCtlToDefault()
    {
        ctl = azp;
    }

    internal static void DestroyUyContainer(std.DataBlock02* self)
    {
        ibk(self);
    }

    internal static void DestroyUzContainer(std.DataBlock24* self)
    {
        ibn(self);
    }

    internal static void DestroyVeContainer(std.DataBlock20* self)
    {
        iby(self);
    }

    internal static void ReleaseVhHandle(std.Block16Bytes114* self)
    {
        delete((void*)(*((long*)(self))));
    }

    internal static std.vk* CopyUyToVk(std.DataBlock02* self, std.vk* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    /// <summary>
    /// Delegates the work to icb with all five arguments and returns target, so callers can chain
    /// on the result. FillVeToVu does the same through icj.
    /// </summary>
    internal static std.vk* FillUyToVk(std.DataBlock02* self, std.vk* target, std.ur _Where, ulong _Count, Evaluate_node* _Val)
    {
        icb(self, target, _Where, _Count, _Val);
        return target;
    }

    /// <summary>
    /// Casts the vp pointer to DataBlock28 and calls ico, the same routine DestroyWaContainer uses.
    /// </summary>
    internal static void DestroyVpContainer(std.vp* self)
    {
        ico((std.DataBlock28*)(self));
    }

    internal static std.vu* CopyVeToVu(std.DataBlock20* self, std.vu* target)
    {
        *((long*)(target)) = *((long*)(self));
        return target;
    }

    internal static std.vu* FillVeToVu(std.DataBlock20* self, std.vu* target, std.ut _Where, ulong _Count, ref_offset_value* _Val)
    {
        icj(self, target, _Where, _Count, _Val);
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UvEquals(std.Block8Bytes134* self, std.Block8Bytes134* _Right)
    {
        return *((long*)(self)) == *((long*)(_Right));
    }

    internal static void DestroyWaContainer(std.DataBlock28* self)
    {
        ico(self);
    }

    internal static void FreeVsNode(std.Block16Bytes076* self, std.vs* _Pnode)
    {
        delete(_Pnode);
    }

    internal static std.we* InitWeIterator(std.we* self, std.vs* _Pnode, std.vw* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Uses the same 64-byte element size and cap as AllocateJiNodes.
    /// </summary>
    internal static std.vs* AllocateVsNodes(ulong _Count, std.vs* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (288230376151711743UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 64UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.vs*)(nodes);
    }

    /// <summary>
    /// Passes self, the three uu values by value, and a default tag to idk, then returns self
    /// rather than any result from idk.
    /// </summary>
    internal static std.uu* CopyUuRange(std.uu* self, std.uu _First, std.uu _Last, std.uu _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        idk(self, _First, _Last, _Dest, tag);
        return self;
    }

    internal static Evaluate_node* CopyEvaluateNodes(Evaluate_node* _First, Evaluate_node* _Last, Evaluate_node* _Dest, std.vx* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return iee(_First, _Last, _Dest, _Al, null, tag);
    }

    internal static ref_offset_value* CopyRefOffsetValues(ref_offset_value* _First, ref_offset_value* _Last, ref_offset_value* _Dest, std.wb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return ieg(_First, _Last, _Dest, _Al, null, tag);
    }

    internal static void InitCuqCache()
    {
        cuq = GetSystemErrorCategory();
    }

    internal static void InitCvnCache()
    {
        cvn = GetSystemErrorCategory();
    }

    internal static void InitCuxCache()
    {
        cux = GetGenericErrorCategory();
    }

    internal static void SetCuzToDefault()
    {
        cuz = azp;
    }

    internal static void InitCvyCache()
    {
        cvy = GetSystemErrorCategory();
    }

    internal static void InitCwwCache()
    {
        cww = GetSystemErrorCategory();
    }

    internal static void InitCwiCache()
    {
        cwi = GetGenericErrorCategory();
    }

    internal static void SetCwnToDefault()
    {
        cwn = azp;
    }

    internal static void DestroyWkContainer(std.DataBlock25* self)
    {
        ifp(self);
    }

    internal static void InitCxpCache()
    {
        cxp = GetSystemErrorCategory();
    }

    internal static void InitCykCache()
    {
        cyk = GetSystemErrorCategory();
    }

    internal static void InitCxxCache()
    {
        cxx = GetGenericErrorCategory();
    }

    internal static void SetCyaToDefault()
    {
        cya = azp;
    }

    internal static void ResetWtContainer(std.wt* self)
    {
    }

    internal static void ResetWuContainer(std.wu* self)
    {
        ler((std._Container_base12*)(self));
    }

    internal static void ReleaseWsContainer(std.ws* self)
    {
        les((std._Container_base12*)(self));
        delete((void*)(*((long*)(self))));
        *((long*)(self)) = 0L;
    }

    internal static void InitCzdCache()
    {
        czd = GetSystemErrorCategory();
    }

    internal static void InitDaaCache()
    {
        daa = GetSystemErrorCategory();
    }

    internal static void InitCzkCache()
    {
        czk = GetGenericErrorCategory();
    }

    internal static void SetCzmToDefault()
    {
        czm = azp;
    }

    internal static void InitDaoCache()
    {
        dao = GetSystemErrorCategory();
    }

    internal static void InitDblCache()
    {
        dbl = GetSystemErrorCategory();
    }

    internal static void InitDbdCache()
    {
        dbd = GetGenericErrorCategory();
    }

    internal static void SetDbfToDefault()
    {
        dbf = azp;
    }

    internal static void InitDbyCache()
    {
        dby = GetSystemErrorCategory();
    }

    internal static void InitDcoCache()
    {
        dco = GetSystemErrorCategory();
    }

    internal static void InitDckCache()
    {
        dck = GetGenericErrorCategory();
    }

    internal static void DestroyWzContainer(std.DataBlock12* self)
    {
        ihy(self);
    }

    internal static void InitDcrCache()
    {
        dcr = GetSystemErrorCategory();
    }

    internal static void InitDdmCache()
    {
        ddm = GetSystemErrorCategory();
    }

    internal static void InitDczCache()
    {
        dcz = GetGenericErrorCategory();
    }

    internal static void SetDdbToDefault()
    {
        ddb = azp;
    }

    internal static void ReleaseXkHandle(std.Block16Bytes100* self)
    {
        delete((void*)(*((long*)(self))));
    }

    internal static std.xp* InitXpIterator(std.xp* self, std.xm* _Pnode, std.xo* _Plist)
    {
        *((long*)(self)) = (long)_Pnode;
        return self;
    }

    internal static std.xm* AllocateXmNodes(ulong _Count, std.xm* unused)
    {
        void* nodes = null;
        if (_Count != 0UL) {
            if (384307168202282325UL < _Count) {
                ThrowNullException();
                return null;
            }
            nodes = AllocateMemory(_Count * 48UL);
            if (nodes == null) {
                ThrowNullException();
                return null;
            }
        }
        return (std.xm*)(nodes);
    }

    /// <summary>
    /// Stores the signed total from ComputeMicroseconds in the first 8 bytes of self.
    /// InitDurationFromParts does the same for boost.date_time.gx.
    /// </summary>
    internal static boost.posix_time.time_duration* InitTimeDuration(boost.posix_time.time_duration* self, int hour, int min, int sec, long fs)
    {
        *((long*)(self)) = ComputeMicroseconds(hour, min, sec, fs);
        return self;
    }

    internal static void InitDeoCache()
    {
        deo = GetSystemErrorCategory();
    }

    internal static void InitDfkCache()
    {
        dfk = GetSystemErrorCategory();
    }

    internal static void InitDeyCache()
    {
        dey = GetGenericErrorCategory();
    }

    internal static void SetDfaToDefault()
    {
        dfa = azp;
    }

    /// <summary>
    /// Views the condition variable as a basic_condition_variable and forwards it to ikf.
    /// </summary>
    internal static void ResetConditionVariable(boost.condition_variable_any* self)
    {
        ikf((boost.detail.basic_condition_variable*)(self));
    }

    /// <summary>
    /// Encodes a special value in the 32-bit word at the start of self: not_a_date_time as -2,
    /// neg_infin as 0, pos_infin as -1, min_date_time as 1 and max_date_time as -3. Any other
    /// value, including not_special, falls through to -2. IsSpecialInt recognises only -2, 0 and
    /// -1, so the min_date_time and max_date_time codes do not count as special there.
    /// </summary>
    internal static boost.date_time.eq* SetSpecialValueInt(boost.date_time.eq* self, boost.date_time.special_values sv)
    {
        switch (sv) {
            case boost.date_time.special_values.not_a_date_time: {
                *((int*)(self)) = -2;
                return self;
            }
            case boost.date_time.special_values.neg_infin: {
                *((int*)(self)) = 0;
                return self;
            }
            case boost.date_time.special_values.pos_infin: {
                *((int*)(self)) = -1;
                return self;
            }
            case boost.date_time.special_values.min_date_time: {
                *((int*)(self)) = 1;
                return self;
            }
            case boost.date_time.special_values.max_date_time: {
                *((int*)(self)) = -3;
                return self;
            }
        }
        *((int*)(self)) = -2;
        return self;
    }

    internal static boost.date_time.gx* InitDurationFromParts(boost.date_time.gx* self, int hours_in, int minutes_in, int seconds_in, long frac_sec_in)
    {
        *((long*)(self)) = ComputeMicroseconds(hours_in, minutes_in, seconds_in, frac_sec_in);
        return self;
    }

    internal static void ReleaseBoostGb(boost.gb* self)
    {
        ulong key;
        key = (ulong)(*((long*)(self)));
        if (key != 0UL) {
            hjf(key);
        }
    }

    internal static void DestroyHlContainer(std.DataBlock10* self)
    {
        ilp(self);
    }

    /// <summary>
    /// Reads a pointer from the first 8 bytes of self and passes it to leu as a basic_timed_mutex;
    /// self itself is not passed.
    /// </summary>
    internal static void ReleaseBoostHm(boost.hm* self)
    {
        leu((boost.detail.basic_timed_mutex*)*((long*)(self)));
    }

    /// <summary>
    /// 64-bit counterpart of SetSpecialValueInt: not_a_date_time is long.MaxValue - 1, neg_infin is
    /// long.MinValue, pos_infin is long.MaxValue, min_date_time is long.MinValue + 1 and
    /// max_date_time is long.MaxValue - 2. Every other long stays an ordinary value, and unknown
    /// inputs fall back to the not_a_date_time code. ToSpecialValue and IsSpecialLong depend on the
    /// same three sentinel constants.
    /// </summary>
    internal static boost.date_time.er* SetSpecialValueLong(boost.date_time.er* self, boost.date_time.special_values sv)
    {
        switch (sv) {
            case boost.date_time.special_values.not_a_date_time: {
                *((long*)(self)) = 9223372036854775806L;
                return self;
            }
            case boost.date_time.special_values.neg_infin: {
                *((long*)(self)) = long.MinValue;
                return self;
            }
            case boost.date_time.special_values.pos_infin: {
                *((long*)(self)) = long.MaxValue;
                return self;
            }
            case boost.date_time.special_values.min_date_time: {
                *((long*)(self)) = -9223372036854775807L;
                return self;
            }
            case boost.date_time.special_values.max_date_time: {
                *((long*)(self)) = 9223372036854775805L;
                return self;
            }
        }
        *((long*)(self)) = 9223372036854775806L;
        return self;
    }

    /// <summary>
    /// Converts hours, minutes, seconds and a fraction counted in millionths of a second into one
    /// signed total. When all four parts are non-negative they are combined directly. If any part
    /// is negative, the magnitudes of all four are combined and the whole result is negated, so a
    /// minus sign on any single part makes the entire duration negative. Multiplication starts with
    /// 60L so the arithmetic runs in long rather than int.
    /// </summary>
    internal static long ComputeMicroseconds(int hours, int minutes, int seconds, long fs)
    {
        if (hours >= 0 && minutes >= 0 && seconds >= 0 && fs >= 0L) {
            // Example: 1 h, 2 min, 3 s and 4 gives ((1*60 + 2)*60 + 3) * 1000000 + 4 = 3723000004.
            return ((hours * 60L + minutes) * 60L + seconds) * 1000000L + fs;
        }
        int absHours;
        if (hours < 0) {
            absHours = -hours;
        }
        else {
            absHours = hours;
        }
        int absMinutes;
        if (minutes < 0) {
            absMinutes = -minutes;
        }
        else {
            absMinutes = minutes;
        }
        int absSeconds;
        if (seconds < 0) {
            absSeconds = -seconds;
        }
        else {
            absSeconds = seconds;
        }
        long absFraction;
        if (fs < 0L) {
            absFraction = -fs;
        }
        else {
            absFraction = fs;
        }
        // Example: hours = -1, minutes = 2, seconds = 3, fs = 4 gives -4 - 3723 * 1000000 =
        // -3723000004, the exact negation of the all-positive case, because mixed signs are not
        // combined arithmetically. The result is the same when only fs is negative.
        return -absFraction - ((absHours * 60L + absMinutes) * 60L + absSeconds) * 1000000L;
    }

    /// <summary>
    /// Maps the three sentinel longs back to their special values. The min_date_time and
    /// max_date_time codes, like every other long, return not_special. SetSpecialValueLong followed
    /// by ToSpecialValue therefore gives back the original only for not_a_date_time, neg_infin and
    /// pos_infin.
    /// </summary>
    internal static boost.date_time.special_values ToSpecialValue(long v)
    {
        if (v == 9223372036854775806L) {
            return boost.date_time.special_values.not_a_date_time;
        }
        if (v == long.MinValue) {
            return boost.date_time.special_values.neg_infin;
        }
        if (v == long.MaxValue) {
            return boost.date_time.special_values.pos_infin;
        }
        return boost.date_time.special_values.not_special;
    }

    /// <summary>
    /// True for exactly the three sentinels that ToSpecialValue recognises: long.MinValue,
    /// long.MaxValue and long.MaxValue - 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialLong(boost.date_time.er* self)
    {
        long value = *((long*)(self));
        bool isInfinity = value == long.MinValue || value == long.MaxValue;
        return isInfinity || value == 9223372036854775806L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialInt(boost.date_time.eq* self)
    {
        // Read as uint, the int codes 0, -1 and -2 become 0, uint.MaxValue and 4294967294. These
        // are the neg_infin, pos_infin and not_a_date_time codes written by SetSpecialValueInt.
        uint value = (uint)(*((int*)(self)));
        bool isInfinity = value == 0u || value == uint.MaxValue;
        return isInfinity || value == 4294967294u;
    }
}

/*
 * Provides static helpers for walking layout cells, setting up a build bounding box, decoding
 * GDSII reals, geometry math and a forwarding inspection facade, plus low-level pieces for
 * containers and threads. Cell walks read a DSBuild through its DSCellList view. They handle a
 * cell's own data before its structure references, and those before its array references, passing
 * the same orientation stack and layer number to every call. The memory helpers treat each small
 * wrapper as holding one 8-byte pointer in its first field, which they copy, compare, store or
 * free. The StormInspect methods forward to the object returned by jqn(), several of them through
 * the GDSGrid methods defined here.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Views the object as a boost thread_data_base and hands it to lgc. The Aaf, Aed, Aee, Aef and
    /// Aeg variants further down do the same for their own types.
    /// </summary>
    internal static unsafe void ReleaseThreadData(boost.detail.yb* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    /// <summary>
    /// Copies the first 8 bytes of a, its stored pointer, into b and returns b so the call can be
    /// chained. CopyZlToZm, CopyAceToAbr, CopyAchToAcw, CopyAgeToAgp, CopyAghToAgx and CopyAgiToAgz
    /// work the same way.
    /// </summary>
    internal static unsafe std.my* CopyPointerValue(std.gk* a, std.my* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    /// <summary>
    /// Builds an iterator by writing the address _Parg into the iterator's first 8 bytes. Only that
    /// element pointer is stored, and a is returned.
    /// </summary>
    internal static unsafe std.ol* InitPointerIterator(std.ol* a, int* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }
    /// <summary>
    /// Each ResetXxxState method stores the result of GetSystemErrorCategory in its static field.
    /// Each ResetXxxValue method stores either the result of GetGenericErrorCategory or the value
    /// of azp. None of them does anything beyond that one assignment.
    /// </summary>
    internal static unsafe void ResetDijState() { dij = GetSystemErrorCategory(); }
    internal static unsafe void ResetDjhState() { djh = GetSystemErrorCategory(); }
    internal static unsafe void ResetDizValue() { diz = GetGenericErrorCategory(); }
    internal static unsafe void ResetDjbValue() { djb = azp; }
    internal static unsafe void ApplyPerspectiveToBuild(DSBuild* a, PerspectivePara* transpara)
    {
    }
    internal static unsafe void ProcessYgItem(std.yg* a)
    {
    }
    internal static unsafe void FinalizeBuild(DSBuild* a)
    {
    }
    /// <summary>
    /// Linear scan over the build's cells, read through the DSCellList view of DSBuild. Null slots
    /// are skipped, and the first cell for which CellNameEquals returns nonzero wins, so duplicate
    /// names resolve to the lowest index. Null comes back when nothing matches or the list is
    /// empty. GetCellCount is called again on every pass of the loop.
    /// </summary>
    internal static unsafe DSCellNode* FindCellNodeByName(DSBuild* a, std.bc* cellName)
    {
        int i;
        for (i = 0; i < GetCellCount((DSCellList*)a); i = i + 1)
        {
            DSCellNode* ptr = GetCellAt((DSCellList*)a, i);
            if (ptr != null)
            {
                if (CellNameEquals(ptr, cellName) != 0)
                {
                    return ptr;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Each of the four methods from here passes its container unchanged to a single routine (ipx,
    /// ipz, iqa or iqb) and returns.
    /// </summary>
    internal static unsafe void ClearYiList(std.yi* a)
    {
        ipx(a);
        return;
    }
    internal static unsafe void DisposeShList(std.DataBlock22* a)
    {
        ipz(a);
        return;
    }
    internal static unsafe void ClearGmList(std.gm* a)
    {
        iqa(a);
        return;
    }
    internal static unsafe void ClearYhList(std.DataBlock08* a)
    {
        iqb(a);
        return;
    }
    internal static unsafe void SetSrefRange(std.yi* a, DSSrefNode** _First, DSSrefNode** _Last)
    {
    }
    /// <summary>
    /// Returns raw storage for _Count elements of 56 bytes each. A zero count returns null without
    /// allocating. The limit 329406144173384850 is the largest count whose product with 56 fits in
    /// a ulong (329406144173384850 * 56 = 18446744073709551600), so larger counts are rejected
    /// instead of wrapping to a small byte size. That case and a null from AllocateMemory both call
    /// ThrowNullException, and the null return after it is reached only if that call comes back.
    /// </summary>
    internal static unsafe std.ie* AllocateIeArray(ulong _Count, std.ie* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (329406144173384850uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 56uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.ie*)ptr;
    }
    internal static unsafe void ResetDjoState() { djo = GetSystemErrorCategory(); }
    internal static unsafe void ResetDklState() { dkl = GetSystemErrorCategory(); }
    internal static unsafe void ResetDkdValue() { dkd = GetGenericErrorCategory(); }
    internal static unsafe void ResetDkfValue() { dkf = azp; }
    /// <summary>
    /// Releases the layer size by passing it to irb as a Block16Bytes043.
    /// </summary>
    internal static unsafe void ReleaseLayerSize(DSLayerSize* a) { irb((std.Block16Bytes043*)a); return; }
    /// <summary>
    /// The orientation angle is the double stored at the very start of the DSOrientation.
    /// </summary>
    internal static unsafe double ReadOrientationAngle(DSOrientation* a) { return *(double*)a; }
    internal static unsafe void ResetDlaState() { dla = GetSystemErrorCategory(); }
    internal static unsafe void ResetDlsState() { dls = GetSystemErrorCategory(); }
    internal static unsafe void ResetDlhValue() { dlh = GetGenericErrorCategory(); }
    internal static unsafe void ResetDljValue() { dlj = azp; }
    /// <summary>
    /// Empties the orientation stack by passing it to isd as a std.gi.
    /// </summary>
    internal static unsafe void ClearOrientationStack(DSOrientationStack* a) { isd((std.gi*)a); return; }
    internal static unsafe void ResetDmwState() { dmw = GetSystemErrorCategory(); }
    internal static unsafe void ResetDnzState() { dnz = GetSystemErrorCategory(); }
    internal static unsafe void ResetDnjValue() { dnj = GetGenericErrorCategory(); }
    internal static unsafe void ResetDnrValue() { dnr = azp; }
    internal static unsafe void ProcessPathNode(_PATH_NODE_DP* a)
    {
    }
    /// <summary>
    /// Visits a cell by first handling its own content with ParseCellContent, then each structure reference,
    /// then each array reference. All of them share the same vertex counter and orientation stack,
    /// so the order of the visits determines the order of the output.
    /// </summary>
    internal static unsafe void ParseCellRecursive(DSParse* a, int* pVertex, DSCellNode* node, DSOrientationStack* oStack, int lay_num)
    {
        ParseCellContent(a, pVertex, node, oStack, lay_num);
        int num;
        // The reference count is read once before the loop, so references added while parsing are
        // not visited in this call. A count of zero or less skips the loop.
        int num2 = GetSrefCount(node);
        int num3;
        if (num2 > 0)
        {
            for (num3 = 0; num3 < num2; num3 = num3 + 1)
            {
                DSSrefNode* sref = GetSrefAt(node, num3);
                ParseSref(a, pVertex, sref, oStack, lay_num);
            }
        }
        // Array references are counted only after every structure reference has been parsed, and
        // this count is likewise read once.
        int arefNum = GetArefCount(node);
        if (arefNum > 0)
        {
            for (num = 0; num < arefNum; num = num + 1)
            {
                DSArefNode* aref = GetArefAt(node, num);
                ParseAref(a, pVertex, aref, oStack, lay_num);
            }
        }
    }
    /// <summary>
    /// Runs only the structure-reference phase of ParseCellRecursive, without ParseCellContent or
    /// the array references, so a caller can run the phases separately. A non-positive count visits
    /// nothing.
    /// </summary>
    internal static unsafe void ParseSrefChildren(DSParse* a, int* pVertex, DSCellNode* node, DSOrientationStack* oStack, int lay_num)
    {
        int num2 = GetSrefCount(node);
        int num3;
        if (num2 > 0)
        {
            for (num3 = 0; num3 < num2; num3 = num3 + 1)
            {
                DSSrefNode* sref = GetSrefAt(node, num3);
                ParseSref(a, pVertex, sref, oStack, lay_num);
            }
        }
    }
    /// <summary>
    /// Runs only the array-reference phase of ParseCellRecursive. Each ParseAref call receives the
    /// same pVertex, orientation stack and layer number.
    /// </summary>
    internal static unsafe void ParseArefChildren(DSParse* a, int* pVertex, DSCellNode* node, DSOrientationStack* oStack, int lay_num)
    {
        int num;
        int arefNum = GetArefCount(node);
        if (arefNum > 0)
        {
            for (num = 0; num < arefNum; num = num + 1)
            {
                DSArefNode* aref = GetArefAt(node, num);
                ParseAref(a, pVertex, aref, oStack, lay_num);
            }
        }
    }
    /// <summary>
    /// Calls iud, iue, iuf and iuh in that order with identical arguments. Unlike
    /// ParseCellRecursive it carries no vertex counter and does not loop over references itself.
    /// </summary>
    internal static unsafe void ParseCellAllLayers(DSParse* a, DSCellNode* node, DSOrientationStack* oStack, int lay_num)
    {
        iud(a, node, oStack, lay_num);
        iue(a, node, oStack, lay_num);
        iuf(a, node, oStack, lay_num);
        iuh(a, node, oStack, lay_num);
    }
    /// <summary>
    /// These three pass each maker block to its own cleanup routine: ivc, ive or ivg. The
    /// VertexMaker, VertexMakerDP and PolygonMakerDP overloads further down cast to the same blocks
    /// and call the same routines.
    /// </summary>
    internal static unsafe void ReleaseVertexMaker(std.DataBlock07* a) { ivc(a); return; }
    internal static unsafe void ReleaseVertexMakerDp(std.DataBlock06* a) { ive(a); return; }
    internal static unsafe void ReleasePolygonMakerDp(std.DataBlock03* a) { ivg(a); return; }
    internal static unsafe std.zm* CopyZlToZm(std.Block16Bytes051* a, std.zm* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    /// <summary>
    /// Two handles are equal when the 8-byte values at their start are equal, which compares the
    /// stored pointers, not the objects they point at. The other AreSame and AreDifferent methods
    /// follow the same rule.
    /// </summary>
    internal static unsafe bool AreSameZaHandle(std.Block8Bytes128* a, std.Block8Bytes128* _Right) { return *(long*)a == *(long*)_Right; }
    /// <summary>
    /// Only the node pointer is written into the iterator, which is then returned. The other
    /// InitXxxNodeIterator methods build their iterators the same way.
    /// </summary>
    internal static unsafe std.zy* InitListNodeIterator(std.zy* a, std.zn* _Pnode, std.zz* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// Frees one list node through delete and leaves a untouched.
    /// </summary>
    internal static unsafe void FreeListNode(std.Block16Bytes051* a, std.zn* _Newnode) { delete(_Newnode); }
    internal static unsafe void ReleaseThreadDataAaf(boost.detail.aaf* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    internal static unsafe void ResetDphState() { dph = GetSystemErrorCategory(); }
    internal static unsafe void ResetDqdState() { dqd = GetSystemErrorCategory(); }
    internal static unsafe void ResetDpqValue() { dpq = GetGenericErrorCategory(); }
    internal static unsafe void ResetDpuValue() { dpu = azp; }
    internal static unsafe void ProcessBoxNode(DSBoxNode* a)
    {
    }
    internal static unsafe void ResetDraState() { dra = GetSystemErrorCategory(); }
    internal static unsafe void ResetDrwState() { drw = GetSystemErrorCategory(); }
    internal static unsafe void ResetDriValue() { dri = GetGenericErrorCategory(); }
    internal static unsafe void ResetDrmValue() { drm = azp; }
    /// <summary>
    /// Frees the block whose address is held in a's first 8 bytes. Unlike DestroyAavContainer, the
    /// stored address is not reset to zero afterwards, so the caller must not free through the same
    /// holder twice. The other DeleteXxxBuffer and DeleteXxxPointer methods behave the same way.
    /// </summary>
    internal static unsafe void DeleteIgPointer(std.Block16Bytes101* a)
    {
        delete((void*)*(long*)a);
        return;
    }
    internal static unsafe void DeleteQjPointer(std.Block16Bytes111* a)
    {
        delete((void*)*(long*)a);
        return;
    }
    internal static unsafe void FreeQiNode(std.Block16Bytes073* a, std.qi* _Pnode) { delete(_Pnode); }
    internal static unsafe void ResetDslState() { dsl = GetSystemErrorCategory(); }
    internal static unsafe void ResetDtgState() { dtg = GetSystemErrorCategory(); }
    internal static unsafe void ResetDsuValue() { dsu = GetGenericErrorCategory(); }
    internal static unsafe void ResetDsxValue() { dsx = azp; }
    internal static unsafe void ClearAaoContainer(std.aao* a) { jdb(a); return; }
    internal static unsafe void ProcessPolygonNode(DSPolygonNode* a)
    {
    }
    internal static unsafe void ResetDulState() { dul = GetSystemErrorCategory(); }
    internal static unsafe void ResetDvlState() { dvl = GetSystemErrorCategory(); }
    internal static unsafe void ResetDuwValue() { duw = GetGenericErrorCategory(); }
    internal static unsafe void ResetDvaValue() { dva = azp; }
    /// <summary>
    /// Returns the int held in the first 4 bytes of the node.
    /// </summary>
    internal static unsafe int ReadXyNodeValue(DSXYNode* a) { return *(int*)a; }
    internal static unsafe void ClearGgContainer(std.DataBlock01* a) { iuz(a); return; }
    internal static unsafe void ResetDxmState() { dxm = GetSystemErrorCategory(); }
    internal static unsafe void ResetDyjState() { dyj = GetSystemErrorCategory(); }
    internal static unsafe void ResetDybValue() { dyb = GetGenericErrorCategory(); }
    internal static unsafe void ResetDydValue() { dyd = azp; }
    /// <summary>
    /// Gathers layer sizes for one cell in the order ParseCellRecursive uses. jgi and jgj run on
    /// the cell itself, then jgk runs for each structure reference and jgl for each array
    /// reference, all with the same orientation stack and layer number. Each count is read once,
    /// and a zero or negative count skips its loop.
    /// </summary>
    internal static unsafe void CollectLayerSizes(GetLayerSize* a, DSCellNode* node, DSOrientationStack* oStack, int lay_num)
    {
        jgi(a, node, oStack, lay_num);
        jgj(a, node, oStack, lay_num);
        int num;
        int num2 = GetSrefCount(node);
        int num3;
        if (num2 > 0)
        {
            for (num3 = 0; num3 < num2; num3 = num3 + 1)
            {
                DSSrefNode* sref = GetSrefAt(node, num3);
                jgk(a, sref, oStack, lay_num);
            }
        }
        int arefNum = GetArefCount(node);
        if (arefNum > 0)
        {
            for (num = 0; num < arefNum; num = num + 1)
            {
                DSArefNode* ptr3 = GetArefAt(node, num);
                jgl(a, ptr3, oStack, lay_num);
            }
        }
    }
    internal static unsafe void ResetDypState() { dyp = GetSystemErrorCategory(); }
    internal static unsafe void ResetDzbState() { dzb = GetSystemErrorCategory(); }
    internal static unsafe void ResetDyuValue() { dyu = GetGenericErrorCategory(); }
    /// <summary>
    /// Registers jgt through _atexit_m so it is called at exit. The other RegisterXxxExitHandler
    /// methods do the same for their own function.
    /// </summary>
    internal static unsafe void RegisterJgtExitHandler() { _atexit_m((delegate*<void>)(&jgt)); }
    internal static unsafe void ResetEaaState() { eaa = GetSystemErrorCategory(); }
    internal static unsafe void ResetEaoState() { eao = GetSystemErrorCategory(); }
    internal static unsafe void ResetEagValue() { eag = GetGenericErrorCategory(); }
    internal static unsafe void ResetEaiValue() { eai = azp; }
    internal static unsafe void ResetEbdState() { ebd = GetSystemErrorCategory(); }
    internal static unsafe void ResetEcjState() { ecj = GetSystemErrorCategory(); }
    internal static unsafe void ResetEboValue() { ebo = GetGenericErrorCategory(); }
    internal static unsafe void ResetEbtValue() { ebt = azp; }
    /// <summary>
    /// Decodes a GDSII 8-byte real from eight bytes read one at a time through jif. The first byte
    /// holds the sign in bit 7 (set means negative) and, in bits 0-6, a base-16 exponent biased by
    /// 64. The next seven bytes build a 56-bit integer mantissa, and the seven factors of
    /// 0.00390625 (1/256) scale it by 2^-56. Example: bytes 41 10 00 00 00 00 00 00 give exponent
    /// 65 and mantissa 16*256^6, so 16/256 * 16 = 1.0.
    /// </summary>
    internal static unsafe double ReadGdsiiReal8(LoadGDSIIFile* a)
    {
        byte b = jif(a);
        int num = (int)(b & 127);
        // num2 starts at -1 and is flipped to +1 when bit 7 is clear, so num3 ends up as the sign
        // factor.
        int num2 = -1;
        if ((b & 128) == 0)
        {
            num2 = -num2;
        }
        int num3 = num2;
        double num4 = 0.0;
        uint num5 = 7u;
        do
        {
            // Each pass shifts the running value left one byte before adding the next byte, so the
            // first byte read is the most significant.
            num4 = (double)jif(a) + num4 * 256.0;
            num5 = num5 - 1u;
        }
        while (num5 > 0u);
        return RaiseDoubleToPower(16.0, num - 64) * ((double)num3 * num4) * 0.00390625 * 0.00390625 * 0.00390625 * 0.00390625 * 0.00390625 * 0.00390625 * 0.00390625;
    }
    internal static unsafe void ResetEdbState() { edb = GetSystemErrorCategory(); }
    internal static unsafe void ResetEeaState() { eea = GetSystemErrorCategory(); }
    internal static unsafe void ResetEdnValue() { edn = GetGenericErrorCategory(); }
    internal static unsafe void ResetEdrValue() { edr = azp; }
    internal static unsafe void ProcessParseFile(ParseFile* a)
    {
    }
    internal static unsafe void ApplySplitParameters(ParseFile* a, SplitPara* splitpara)
    {
        return;
    }
    /// <summary>
    /// Casts the VertexMaker to the DataBlock07 layout and releases it with ivc, the same routine
    /// ReleaseVertexMaker uses.
    /// </summary>
    internal static unsafe void ReleaseVertexMakerBase(VertexMaker* a) { ivc((std.DataBlock07*)a); return; }
    internal static unsafe int GetLayerPointCount(ParseFile* a, int layer_num, std.gk* points, BoundingBox* bbox)
    {
        return 0;
    }
    internal static unsafe void ReleaseVertexMakerDpObject(VertexMakerDP* a) { ive((std.DataBlock06*)a); return; }
    internal static unsafe void ReleasePolygonMakerDpObject(PolygonMakerDP* a) { ivg((std.DataBlock03*)a); return; }
    /// <summary>
    /// Both scale getters return static fields, djn here and dii below, without reading the
    /// ParseFile passed in, so every ParseFile reports the same values.
    /// </summary>
    internal static unsafe double GetPrimaryScale(ParseFile* a)
    {
        return djn;
    }
    internal static unsafe double GetSecondaryScale(ParseFile* a)
    {
        return dii;
    }
    internal static unsafe void ClearAawContainer(std.aaw* a) { ler((std._Container_base12*)a); return; }
    /// <summary>
    /// Tears the container down in a fixed order. les runs on the container base first, then the
    /// buffer whose address sits in the first 8 bytes is deleted, then that field is set to zero so
    /// no freed address stays in the object. DestroyAdfContainer follows the same three steps.
    /// </summary>
    internal static unsafe void DestroyAavContainer(std.aav* a)
    {
        les((std._Container_base12*)a);
        delete((void*)*(long*)a);
        *(long*)a = 0L;
        return;
    }
    /// <summary>
    /// Puts three elements in order with at most three checks, using the same branch structure as
    /// SortThreeInts. jku is called on a pair whenever hcj returns true for it. The first pair is
    /// checked a second time only when the second exchange took place.
    /// </summary>
    internal static unsafe void SortThreeElements(std.bc* _First, std.bc* _Mid, std.bc* _Last, std.dp _Pred)
    {
        if (hcj(_Mid, _First))
        {
            jku(_Mid, _First);
        }
        if (hcj(_Last, _Mid))
        {
            jku(_Last, _Mid);
            if (hcj(_Mid, _First))
            {
                jku(_Mid, _First);
            }
        }
    }
    /// <summary>
    /// Multiplies degrees/180 by a 14-digit value of pi. For example, 90 gives 1.5707963267949.
    /// </summary>
    internal static double DegreesToRadians(double degrees)
    {
        double result = degrees / 180.0 * 3.1415926535898;
        return result;
    }
    internal static unsafe void ResetEgvState() { egv = GetSystemErrorCategory(); }
    internal static unsafe void ResetEhsState() { ehs = GetSystemErrorCategory(); }
    internal static unsafe void ResetEhcValue() { ehc = GetGenericErrorCategory(); }
    internal static unsafe void ResetEhmValue() { ehm = azp; }
    /// <summary>
    /// Visits every cell of the build through its DSCellList view. For each non-null cell it runs
    /// ProcessCellPolygons, then ProcessCellBoxes, then jam on that cell. The count is read once
    /// before the loop.
    /// </summary>
    internal static unsafe void ComputeBuildBoundingBox(BuildBoundingBox* a, DSBuild* _build)
    {
        int num;
        int num2 = GetCellCount((DSCellList*)_build);
        for (num = 0; num < num2; num = num + 1)
        {
            DSCellNode* ptr = GetCellAt((DSCellList*)_build, num);
            if (ptr != null)
            {
                ProcessCellPolygons(a, ptr);
                ProcessCellBoxes(a, ptr);
                jam(ptr);
            }
        }
    }
    /// <summary>
    /// Polygons are counted with jaf and fetched by index with izz, and null entries are skipped.
    /// jak runs on the cell after the loop, even when the count is zero or negative.
    /// </summary>
    internal static unsafe void ProcessCellPolygons(BuildBoundingBox* a, DSCellNode* cell)
    {
        int i;
        int polygonNum = jaf(cell);
        if (polygonNum > 0)
        {
            for (i = 0; i < polygonNum; i = i + 1)
            {
                DSPolygonNode* ptr = izz(cell, i);
                if (ptr != null)
                {
                    ProcessPolygonNode(ptr);
                }
            }
        }
        jak(cell);
    }
    /// <summary>
    /// Same shape as ProcessCellPolygons, with jae giving the count and izy each box. Here the
    /// fetched box is passed on without a null check, and jal runs after the loop.
    /// </summary>
    internal static unsafe void ProcessCellBoxes(BuildBoundingBox* a, DSCellNode* cell)
    {
        int i;
        int num = jae(cell);
        if (num > 0)
        {
            for (i = 0; i < num; i = i + 1)
            {
                ProcessBoxNode(izy(cell, i));
            }
        }
        jal(cell);
    }
    /// <summary>
    /// Setup order: the build pointer is first written into the first 8 bytes of a. Every cell is
    /// then processed by ComputeBuildBoundingBox. Only after that is jmn called with the build and
    /// the cell returned by iou(_build).
    /// </summary>
    internal static unsafe void InitBuildBoundingBox(BuildBoundingBox* a, DSBuild* _build)
    {
        *(long*)a = (long)_build;
        ComputeBuildBoundingBox(a, _build);
        DSCellNode* ptr2 = iou(_build);
        jmn(a, _build, ptr2);
    }
    internal static unsafe void ResetEiuState() { eiu = GetSystemErrorCategory(); }
    internal static unsafe void ResetEjuState() { eju = GetSystemErrorCategory(); }
    internal static unsafe void ResetEjdValue() { ejd = GetGenericErrorCategory(); }
    internal static unsafe void ResetEjfValue() { ejf = azp; }
    /// <summary>
    /// Destroys the exception_ptr through the runtime's __ExceptionPtrDestroy.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* a)
    {
        __ExceptionPtrDestroy(a);
        return;
    }
    /// <summary>
    /// Float overload that delegates to floorf and rounds toward negative infinity: 2.7f gives 2f,
    /// and -1.5f gives -2f.
    /// </summary>
    internal static float floor(float _X)
    {
        return floorf(_X);
    }
    internal static unsafe void ResetEwsState() { ews = GetSystemErrorCategory(); }
    internal static unsafe void ResetEydState() { eyd = GetSystemErrorCategory(); }
    internal static unsafe void ResetExoValue() { exo = GetGenericErrorCategory(); }
    internal static unsafe void ResetExuValue() { exu = azp; }
    internal static unsafe void RegisterJnoExitHandler() { _atexit_m((delegate*<void>)(&jno)); }
    internal static unsafe void RegisterJnqExitHandler() { _atexit_m((delegate*<void>)(&jnq)); }
    internal static unsafe void RegisterJnsExitHandler() { _atexit_m((delegate*<void>)(&jns)); }
    /// <summary>
    /// Hands the path to kck and returns its count unchanged. CountInspectLayers reaches kck
    /// through this method.
    /// </summary>
    internal static unsafe int GetGdsLayerCount(GDSGrid* a, sbyte* path)
    {
        int result = kck(path);
        return result;
    }
    /// <summary>
    /// Passes every geometry argument and the four pointers to kci in the same order and appends a
    /// fixed 1.0 as the last argument.
    /// </summary>
    internal static unsafe void ComputeGridCells(GDSGrid* a, int layerNo, int minX, int minY, int maxX, int maxY, int cx, int cy, int* minCount, int* GDSX, int* GDSY, uint* minDistance)
    {
        kci(layerNo, minX, minY, maxX, maxY, cx, cy, minCount, GDSX, GDSY, minDistance, 1.0);
        return;
    }
    /// <summary>
    /// A constant 0.001 for every grid. GetInspectGridResolution returns this same value.
    /// </summary>
    internal static unsafe double GetGridResolution(GDSGrid* a)
    {
        return 0.001;
    }
    internal static unsafe int GetGridLayerIndex(GDSGrid* a, int num)
    {
        return 0;
    }
    internal static unsafe int FindLayerByName(GDSGrid* a, sbyte* gdsFile, sbyte* layerName)
    {
        int result = kcm(gdsFile, layerName);
        return result;
    }
    internal static unsafe sbyte* GetLayerNameById(GDSGrid* a, sbyte* gdsFile, int layerId)
    {
        sbyte* result = kcn(gdsFile, layerId);
        return result;
    }
    /// <summary>
    /// Divides the static fjw by 1E-09. For example, fjw = 1E-09 gives 1.0, and fjw = 1E-06 gives
    /// about 1000.
    /// </summary>
    internal static unsafe double GetGridUnitScale(GDSGrid* a)
    {
        return fjw / 1E-09;
    }
    /// <summary>
    /// Returns the angle at P2 between the vectors P2-&gt;P1 and P2-&gt;P3, in degrees from 0 to
    /// 180, from the dot product divided by the product of the two lengths. If either vector has
    /// zero length, that product is 0 and 0.0 is returned instead of dividing by zero. Example:
    /// P1=(1,0), P2=(0,0), P3=(0,1) gives dot 0 and about 90. The degree conversion uses 3.1415926,
    /// so results differ slightly from those with an exact pi.
    /// </summary>
    internal static unsafe double ComputeAngleBetweenPoints(GDSGrid* a, int P1X, int P1Y, int P2X, int P2Y, int P3X, int P3Y)
    {
        double num = (double)(P1X - P2X);
        double num2 = (double)(P1Y - P2Y);
        double num3 = (double)(P3X - P2X);
        double num4 = (double)(P3Y - P2Y);
        double num5 = System.Math.Sqrt(num4 * num4 + num3 * num3) * System.Math.Sqrt(num2 * num2 + num * num);
        double result;
        if (num5 == 0.0)
        {
            result = 0.0;
        }
        else
        {
            // Rounding can push the cosine a little past +/-1, so it is clamped before Math.Acos.
            result = System.Math.Acos(System.Math.Clamp((num4 * num2 + num3 * num) / num5, -1.0, 1.0)) / 3.1415926 * 180.0;
        }
        return result;
    }
    internal static unsafe void ClearNrContainer(std.DataBlock18* a)
    {
        jto(a);
        return;
    }
    internal static unsafe void ClearNsContainer(std.DataBlock26* a)
    {
        jtq(a);
        return;
    }
    internal static unsafe std.abr* CopyAceToAbr(std.Block16Bytes050* a, std.abr* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    /// <summary>
    /// Returns the address stored in a's first 8 bytes advanced by 32 bytes: a stored 0x1000 yields
    /// 0x1020.
    /// </summary>
    internal static unsafe std.ack* GetAbrDataEnd(std.abr* a) { return (std.ack*)(*(long*)a + 32L); }
    internal static unsafe bool AreSameAbfHandle(std.Block8Bytes127* a, std.Block8Bytes127* _Right) { return *(long*)a == *(long*)_Right; }
    internal static unsafe bool AreDifferentAbfHandle(std.Block8Bytes127* a, std.Block8Bytes127* _Right) { return *(long*)a != *(long*)_Right; }
    internal static unsafe void DeleteAclBuffer(std.Block16Bytes108* a) { delete((void*)*(long*)a); }
    internal static unsafe void DeleteAcnBuffer(std.Block16Bytes109* a) { delete((void*)*(long*)a); }
    internal static unsafe std.acw* CopyAchToAcw(std.Block16Bytes052* a, std.acw* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe bool AreSameAbsHandle(std.Block8Bytes129* a, std.Block8Bytes129* _Right) { return *(long*)a == *(long*)_Right; }
    /// <summary>
    /// Like InitPointerIterator, stores the element address _Parg as the iterator's pointer.
    /// InitAbhIterator below does the same for int pointers.
    /// </summary>
    internal static unsafe std.abg* InitAbgIterator(std.abg* a, ulong** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }
    internal static unsafe std.abh* InitAbhIterator(std.abh* a, int** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }
    internal static unsafe void ProcessAdjItem(std.adj* a)
    {
    }
    /// <summary>
    /// Passes the container base to ler. DestroyAdfContainer calls les instead and also frees and
    /// clears the buffer.
    /// </summary>
    internal static unsafe void ClearAdkContainer(std.adk* a)
    {
        ler((std._Container_base12*)a);
        return;
    }
    internal static unsafe void DestroyAdfContainer(std.adf* a)
    {
        les((std._Container_base12*)a);
        delete((void*)*(long*)a);
        *(long*)a = 0L;
        return;
    }
    internal static unsafe std.adb* InitAcsNodeIterator(std.adb* a, std.acs* _Pnode, std.acu* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.ade* InitAcxNodeIterator(std.ade* a, std.acx* _Pnode, std.adh* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    /// <summary>
    /// Same allocation pattern as AllocateIeArray, with 48-byte elements. 384307168202282325 * 48 =
    /// 18446744073709551600 is the largest such product that fits a ulong. AllocateAgrArray,
    /// AllocateAgyArray and AllocateAhaArray use the identical limit and element size.
    /// </summary>
    internal static unsafe std.acs* AllocateAcsArray(ulong _Count, std.acs* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (384307168202282325uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 48uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.acs*)ptr;
    }
    /// <summary>
    /// Uses 40-byte elements. 461168601842738790 * 40 = 18446744073709551600 is the bound that
    /// keeps the byte count from wrapping. Zero and failure behave as in AllocateIeArray.
    /// </summary>
    internal static unsafe std.acx* AllocateAcxArray(ulong _Count, std.acx* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (461168601842738790uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 40uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.acx*)ptr;
    }
    internal static unsafe void FreeAcxNode(std.Block16Bytes052* a, std.acx* _Newnode) { delete(_Newnode); }
    internal static unsafe void ReleaseThreadDataAed(boost.detail.aed* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    internal static unsafe void ReleaseThreadDataAee(boost.detail.aee* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    internal static unsafe void ReleaseThreadDataAef(boost.detail.aef* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    internal static unsafe void ReleaseThreadDataAeg(boost.detail.aeg* a)
    {
        lgc((boost.detail.thread_data_base*)a);
        return;
    }
    /// <summary>
    /// Orders the three ints ascending in place using strict &lt;, so equal values are never
    /// exchanged. Trace 3,1,2: the first check gives 1,3,2. Since 2 &lt; 3, _Last becomes 3 and
    /// _Mid 2. Then 2 &lt; 1 fails, leaving 1,2,3.
    /// </summary>
    internal static unsafe void SortThreeInts(int* _First, int* _Mid, int* _Last, std.dp _Pred)
    {
        int num = *_Mid;
        int num2 = *_First;
        if (num < num2)
        {
            *_Mid = num2;
            *_First = num;
        }
        int num3 = *_Last;
        if (num3 < *_Mid)
        {
            *_Last = *_Mid;
            *_Mid = num3;
            // _First is read again here because the first exchange may already have changed it.
            num2 = *_First;
            if (num3 < num2)
            {
                *_Mid = num2;
                *_First = num3;
            }
        }
        return;
    }
    internal static unsafe void ResetFacState() { fac = GetSystemErrorCategory(); }
    internal static unsafe void ResetFauState() { fau = GetSystemErrorCategory(); }
    internal static unsafe void ResetFajValue() { faj = GetGenericErrorCategory(); }
    internal static unsafe void ResetFalValue() { fal = azp; }
    internal static unsafe void ResetFbmState() { fbm = GetSystemErrorCategory(); }
    internal static unsafe void ResetFceState() { fce = GetSystemErrorCategory(); }
    internal static unsafe void ResetFbtValue() { fbt = GetGenericErrorCategory(); }
    internal static unsafe void ResetFbvValue() { fbv = azp; }
    internal static unsafe void ResetFddState() { fdd = GetSystemErrorCategory(); }
    internal static unsafe void ResetFdvState() { fdv = GetSystemErrorCategory(); }
    internal static unsafe void ResetFdkValue() { fdk = GetGenericErrorCategory(); }
    internal static unsafe void ResetFdmValue() { fdm = azp; }
    internal static unsafe void ResetFemState() { fem = GetSystemErrorCategory(); }
    internal static unsafe void ResetFfkState() { ffk = GetSystemErrorCategory(); }
    internal static unsafe void ResetFeuValue() { feu = GetGenericErrorCategory(); }
    internal static unsafe void ResetFfeValue() { ffe = azp; }
    internal static unsafe void ResetFgdState() { fgd = GetSystemErrorCategory(); }
    internal static unsafe void ResetFirState() { fir = GetSystemErrorCategory(); }
    internal static unsafe void ResetFhnValue() { fhn = GetGenericErrorCategory(); }
    internal static unsafe void ResetFicValue() { fic = azp; }
    internal static unsafe void RegisterKblExitHandler() { _atexit_m((delegate*<void>)(&kbl)); }
    internal static unsafe void RegisterKbrExitHandler() { _atexit_m((delegate*<void>)(&kbr)); }
    /// <summary>
    /// Stores the mode in the static fjx, shared by every caller of this class.
    /// </summary>
    internal static void SetOpMode(int opMode)
    {
        fjx = opMode;
        return;
    }
    internal static unsafe void ResetFkoState() { fko = GetSystemErrorCategory(); }
    internal static unsafe void ResetFlgState() { flg = GetSystemErrorCategory(); }
    internal static unsafe void ResetFkvValue() { fkv = GetGenericErrorCategory(); }
    internal static unsafe void ResetFkxValue() { fkx = azp; }
    internal static unsafe void ResetFlzState() { flz = GetSystemErrorCategory(); }
    internal static unsafe void ResetFmyState() { fmy = GetSystemErrorCategory(); }
    internal static unsafe void ResetFmgValue() { fmg = GetGenericErrorCategory(); }
    internal static unsafe void ResetFmsValue() { fms = azp; }
    internal static unsafe void RegisterKdhExitHandler() { _atexit_m((delegate*<void>)(&kdh)); }
    /// <summary>
    /// Forwards to InitGpuMem4Die2DB and returns its status. The singleton pointer is not passed
    /// on.
    /// </summary>
    internal static unsafe int InitGpuMemForDie2Db(SingletonData* a)
    {
        int result = InitGpuMem4Die2DB();
        return result;
    }
    internal static unsafe void DeleteAczBuffer(std.Block16Bytes005* a) { delete((void*)*(long*)a); }
    internal static unsafe void DeleteAgjBuffer(std.Block16Bytes110* a) { delete((void*)*(long*)a); }
    internal static unsafe void DeleteRdBuffer(std.Block16Bytes102* a) { delete((void*)*(long*)a); }
    internal static unsafe void DeleteAgkBuffer(std.Block16Bytes103* a) { delete((void*)*(long*)a); }
    internal static unsafe void DeleteAglBuffer(std.Block16Bytes104* a) { delete((void*)*(long*)a); }
    internal static unsafe std.agp* CopyAgeToAgp(std.Block16Bytes053* a, std.agp* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe bool AreSameAfyHandle(std.Block8Bytes130* a, std.Block8Bytes130* _Right) { return *(long*)a == *(long*)_Right; }
    internal static unsafe std.agx* CopyAghToAgx(std.Block16Bytes045* a, std.agx* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe std.agz* CopyAgiToAgz(std.Block16Bytes046* a, std.agz* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }
    internal static unsafe bool AreSameAfzHandle(std.Block8Bytes122* a, std.Block8Bytes122* _Right) { return *(long*)a == *(long*)_Right; }
    internal static unsafe bool AreSameAgaHandle(std.Block8Bytes123* a, std.Block8Bytes123* _Right) { return *(long*)a == *(long*)_Right; }
    internal static unsafe std.agv* InitAgvNodeIterator(std.agv* a, std.agr* _Pnode, std.agw* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.ahl* InitAhlNodeIterator(std.ahl* a, std.agy* _Pnode, std.ahd* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.ahm* InitAhmNodeIterator(std.ahm* a, std.aha* _Pnode, std.ahf* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }
    internal static unsafe std.agr* AllocateAgrArray(ulong _Count, std.agr* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (384307168202282325uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 48uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.agr*)ptr;
    }
    internal static unsafe std.agy* AllocateAgyArray(ulong _Count, std.agy* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (384307168202282325uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 48uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.agy*)ptr;
    }
    internal static unsafe std.aha* AllocateAhaArray(ulong _Count, std.aha* __unnamed001)
    {
        void* ptr = null;
        if (_Count != 0uL)
        {
            if (384307168202282325uL < _Count)
            {
                ThrowNullException();
                return null;
            }
            ptr = AllocateMemory(_Count * 48uL);
            if (ptr == null)
            {
                ThrowNullException();
                return null;
            }
        }
        return (std.aha*)ptr;
    }
    internal static unsafe void FreeAgrNode(std.Block16Bytes053* a, std.agr* _Newnode) { delete(_Newnode); }
    internal static unsafe void ResetFnnState() { fnn = GetSystemErrorCategory(); }
    internal static unsafe void ResetFomState() { fom = GetSystemErrorCategory(); }
    internal static unsafe void ResetFnuValue() { fnu = GetGenericErrorCategory(); }
    internal static unsafe void ResetFoeValue() { foe = azp; }
    internal static unsafe void ClearGjContainer(std.DataBlock27* a)
    {
        kgr(a);
        return;
    }
    internal static unsafe void ClearLjContainer(std.DataBlock13* a)
    {
        kgt(a);
        return;
    }
    internal static unsafe void ResetFrqState() { frq = GetSystemErrorCategory(); }
    internal static unsafe void ResetFsuState() { fsu = GetSystemErrorCategory(); }
    internal static unsafe void ResetFsiValue() { fsi = GetGenericErrorCategory(); }
    internal static unsafe void ResetFsnValue() { fsn = azp; }
    /// <summary>
    /// Each StormInspect method from here through CancelInspectJob forwards to the object returned
    /// by jqn() rather than to a. Every instance therefore acts on that one object. Several of them
    /// pass jqn()'s result to the GDSGrid methods above.
    /// </summary>
    internal static unsafe sbyte* GetInspectGdsFileName(StormInspect* a, sbyte* gdsFile)
    {
        sbyte* result = jqv(jqn(), gdsFile);
        return result;
    }
    internal static unsafe sbyte* GetInspectLayerName(StormInspect* a, sbyte* gdsFile)
    {
        sbyte* result = jqw(jqn(), gdsFile);
        return result;
    }
    internal static unsafe int RunInspectPara(StormInspect* a, sbyte* inspectPara)
    {
        int result = jnv(jqn(), inspectPara);
        return result;
    }
    /// <summary>
    /// Reaches kck by way of GetGdsLayerCount, so the result equals calling that method directly
    /// with this path.
    /// </summary>
    internal static unsafe int CountInspectLayers(StormInspect* a, sbyte* path)
    {
        int result = GetGdsLayerCount(jqn(), path);
        return result;
    }
    internal static unsafe int FindInspectLayer(StormInspect* a, sbyte* gdsFile, sbyte* layerName)
    {
        int result = FindLayerByName(jqn(), gdsFile, layerName);
        return result;
    }
    internal static unsafe sbyte* GetInspectLayerNameById(StormInspect* a, sbyte* gdsFile, int layerId)
    {
        sbyte* result = GetLayerNameById(jqn(), gdsFile, layerId);
        return result;
    }
    internal static unsafe int GetInspectCount(StormInspect* a)
    {
        int result = jqa(jqn());
        return result;
    }
    /// <summary>
    /// Hands all ten pointers to jqb unchanged and casts the pointer it returns to _IplImage*.
    /// </summary>
    internal static unsafe _IplImage* GetInspectThumbnail(StormInspect* a, int* thumbnail_width, int* thumbnail_height, int* add_pixel, double* thumbnail_pixel_size, int* thumbnail_wpixel, int* thumbnail_hpixel, int* minx, int* miny, int* maxx, int* maxy)
    {
        _IplImage* result = (_IplImage*)jqb(jqn(), thumbnail_width, thumbnail_height, add_pixel, thumbnail_pixel_size, thumbnail_wpixel, thumbnail_hpixel, minx, miny, maxx, maxy);
        return result;
    }
    internal static unsafe _IplImage* GetInspectThumbnailSmall(StormInspect* a, int* thumbnail_wpixel, int* thumbnail_hpixel)
    {
        _IplImage* result = (_IplImage*)jqc(jqn(), thumbnail_wpixel, thumbnail_hpixel);
        return result;
    }
    internal static unsafe int GetInspectDimension(StormInspect* a)
    {
        int result = jqd(jqn());
        return result;
    }
    /// <summary>
    /// Reaches kci through ComputeGridCells, so the same fixed 1.0 is appended as the final
    /// argument.
    /// </summary>
    internal static unsafe void ComputeInspectGridCells(StormInspect* a, int layerNo, int minX, int minY, int maxX, int maxY, int cx, int cy, int* minCount, int* GDSX, int* GDSY, uint* minDistance)
    {
        ComputeGridCells(jqn(), layerNo, minX, minY, maxX, maxY, cx, cy, minCount, GDSX, GDSY, minDistance);
        return;
    }
    /// <summary>
    /// This path overload calls jqe directly and does not go through ComputeGridCells.
    /// </summary>
    internal static unsafe void ComputeInspectGridCells(StormInspect* a, sbyte* gdsPath, int layerNo, int minX, int minY, int maxX, int maxY, int cx, int cy, int* minCount, int* GDSX, int* GDSY, uint* minDistance)
    {
        jqe(jqn(), gdsPath, layerNo, minX, minY, maxX, maxY, cx, cy, minCount, GDSX, GDSY, minDistance);
        return;
    }
    /// <summary>
    /// Returns 0.001 for every call, because GetGridResolution returns that constant.
    /// </summary>
    internal static unsafe double GetInspectGridResolution(StormInspect* a)
    {
        double result = GetGridResolution(jqn());
        return result;
    }
    internal static unsafe int GetInspectBounds(StormInspect* a, int* minx, int* miny, int* maxx, int* maxy)
    {
        int result = jqg(jqn(), minx, miny, maxx, maxy);
        return result;
    }
    internal static unsafe void ProcessInspectTb(StormInspect* a, sbyte* tbPara)
    {
        jpz(jqn(), tbPara);
        return;
    }
    /// <summary>
    /// Both SetInspectTb overloads go to jsb, one with the GDS path and one without it.
    /// </summary>
    internal static unsafe void SetInspectTb(StormInspect* a, sbyte* tbPara)
    {
        jsb(jqn(), tbPara);
        return;
    }
    internal static unsafe void SetInspectTb(StormInspect* a, sbyte* gdsPath, sbyte* tbPara)
    {
        jsb(jqn(), gdsPath, tbPara);
        return;
    }
    internal static unsafe int ProcessInspectLb(StormInspect* a, sbyte* gdsPath, sbyte* lbPara)
    {
        int result = jsc(jqn(), gdsPath, lbPara);
        return result;
    }
    internal static unsafe void QueryInspectTb(StormInspect* a, sbyte* tbPara)
    {
        jqh(jqn(), tbPara);
        return;
    }
    internal static unsafe void ApplyInspectTb(StormInspect* a, sbyte* tbPara)
    {
        jqi(jqn(), tbPara);
        return;
    }
    /// <summary>
    /// The bounds are passed as minX, maxX, minY, maxY, which differs from the minX, minY, maxX,
    /// maxY order of ComputeInspectGridCells. Callers must follow this order for both
    /// CreateInspectImage overloads.
    /// </summary>
    internal static unsafe _IplImage* CreateInspectImage(StormInspect* a, int widthPixels, int heightPixels, int opticalSourceType, int layerNo, int minX, int maxX, int minY, int maxY)
    {
        _IplImage* result = (_IplImage*)jqj(jqn(), widthPixels, heightPixels, opticalSourceType, layerNo, minX, maxX, minY, maxY);
        return result;
    }
    internal static unsafe _IplImage* CreateInspectImage(StormInspect* a, sbyte* gdsPath, int widthPixels, int heightPixels, int opticalSourceType, int layerNo, int minX, int maxX, int minY, int maxY)
    {
        _IplImage* result = (_IplImage*)jqj(jqn(), gdsPath, widthPixels, heightPixels, opticalSourceType, layerNo, minX, maxX, minY, maxY);
        return result;
    }
    internal static unsafe int GetInspectLayerTotal(StormInspect* a)
    {
        int result = jrf(jqn());
        return result;
    }
    internal static unsafe int ApplyInspectPara(StormInspect* a, sbyte* pPara)
    {
        int result = jrc(jqn(), pPara);
        return result;
    }
    internal static unsafe int CancelInspectJob(StormInspect* a, sbyte* jobId)
    {
        int result = jrd(jqn(), jobId);
        return result;
    }
    /// <summary>
    /// Unlike the other StormInspect methods, this one calls clear_adjust directly and never calls
    /// jqn().
    /// </summary>
    internal static unsafe int ClearAdjustCache(StormInspect* a)
    {
        int result = clear_adjust();
        return result;
    }
}

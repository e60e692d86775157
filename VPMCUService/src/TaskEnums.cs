using common;

namespace VPMCUService
{
    /// <summary>
    /// What the MCU asks of a DPU; each value is the message type the DPU dispatches on.
    /// </summary>
    enum MCURequstActionType
    {
        NEW_STRIP_TASK = EMESSAGE_TYPE.ADD_STRIP,
        RELEASE_STRIP_TASK = EMESSAGE_TYPE.RELEASE_STRIP,
        SET_RESOURCE_INFO = EMESSAGE_TYPE.INIT_DIE_DB_RES,
        SET_DIE2DIE_RES = EMESSAGE_TYPE.INIT_DIE_DIE_RES,
        DPU_SET_DIE2DB_PARA = EMESSAGE_TYPE.SET_DIE_DB_PARA,
        DPU_SET_DIE2DIE_PARA = EMESSAGE_TYPE.SET_DIE_DIE_PARA,
        GET_STRIP_OFFSET_INFO = EMESSAGE_TYPE.QUERY_STRIP_OFFSET,
        DISCARD_STRIP_VALUE = EMESSAGE_TYPE.DISCARD_STRIP_VALUE,
        RELEASE_RES = EMESSAGE_TYPE.RELEASE_DIE_DB_RES,
        SAVE_REG_INFO = EMESSAGE_TYPE.SAVE_REG_INFO,
        ADJUST_GDSMIN = EMESSAGE_TYPE.ADJUST_GDS_MIN,
    }

    /// <summary>
    /// The answer a DPU gives to a strip it accepted: the request's own type.
    /// </summary>
    enum MSGDataType
    {
        STR_TP_NORMAL = MCURequstActionType.NEW_STRIP_TASK,
    }

    enum StripProcessStatus
    {
        STRIP_STATUS_INIT = 0,
        STRIP_STATUS_SEND2_MCU = 1,
    }
}

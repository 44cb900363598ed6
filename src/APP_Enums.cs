namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Tab page positions in tabControl1, in the order the pages are added.
    /// </summary>
    public enum PAGES_TABS
    {
        PARAMS_TAB = 0,
        RULES_TAB = 1,
        HISTOGRAMS_TAB = 2,
        COMMAND_SEND_TAB = 3,
        DEVICE_SETTINGS_TAB = 4
    }

    /// <summary>
    /// Items of the device type combo.
    /// </summary>
    public enum DEVICE_TYPE
    {
        LVB_DEVICE = Device_Types_Enum.IData_Device,
        FD_DEVICE = Device_Types_Enum.FD_Device
    }

    /// <summary>
    /// Items of the link type combo.
    /// </summary>
    public enum PROTOCOAL_TYPE
    {
        PROTOCOAL_TYPE__ZALTAZO = 0
    }

    /// <summary>
    /// Items of the CAN type combos.
    /// </summary>
    public enum CAN_ENGINE_CAN_TYPES
    {
        CAN_ENGINE_STANDART = 0
    }

    /// <summary>
    /// The settings file loader returns how many errors it met.
    /// </summary>
    public enum LOAD_FILE_RETURE_CODE
    {
        NO_ERROR_IN_LOAD_FROM_FILE = 0
    }

    public enum RulesColumns
    {
        Rule_ID = APP_CONST.RULE_ID_COL,
        Rule_Name = APP_CONST.RULE_NAME_COL,
        Event_ID_When_Rule_Become_True = APP_CONST.RULE_TRUE_EVENT_ID_COL,
        Event_ID_When_Rule_Become_False = APP_CONST.RULE_FALSE_EVENT_ID_COL,
        Debounce_Time = APP_CONST.RULE_DEBOUNCE_TIME_COL,
        Debounce_Enable = APP_CONST.ACTIVATE_DASHBOARD_WHEN_RULE_OCCURES_COL,
        Equation = APP_CONST.RULE_EQUATION_COL,
        Rule_Binary_Data_As_Text = APP_CONST.RULE_BINARY_DATA_COL
    }

    public enum Rules_Grid_Columns_ID
    {
        Rule_Name_Column = APP_CONST.RULE_NAME_COL,
        Rule_Binary_Data = APP_CONST.RULE_BINARY_DATA_COL
    }

    /// <summary>
    /// Parameters grid columns whose visibility depends on the device kind and the link type.
    /// </summary>
    public enum ParamColumns
    {
        FD_Status_Rule = APP_CONST.PARAMETER_VALID_START_RANGE_COL,
        FD_Can_Type = APP_CONST.PARAMETER_VALID_END_RANGE_COL,
        Zaltazo_Category = APP_CONST.ITURAN_PROFILES_IS_MANDATORY_COL
    }

    /// <summary>
    /// Node codes of a rule's binary encoding.
    /// </summary>
    public enum Can_Engine_Binary : byte
    {
        Add_Operator = APP_CONST.OP_PLUS,
        Sub_Operator = APP_CONST.OP_MINUS,
        Multiply_Operator = APP_CONST.OP_MULTI,
        Divide_Operator = APP_CONST.OP_DIVIDE,
        Equal_Operator = APP_CONST.OP_EQUALL,
        Not_Equal_Operator = APP_CONST.OP_NOT_EQUALL,
        Greater_Operator = APP_CONST.OP_GREATER,
        Greater_Equall_Operator = APP_CONST.OP_GREATER_EQUALL,
        Less_Operator = APP_CONST.OP_LESS,
        Less_Equall_Operator = APP_CONST.OP_LESS_EQUALL,
        Diff_Operator = APP_CONST.OP_DIFF,
        Or_Operator = APP_CONST.OP_OR,
        And_Operator = APP_CONST.OP_AND,
        Mod_Operator = APP_CONST.OP_MOD,
        Raw_Value_Byte = APP_CONST.OP_GET_VALUE_U8,
        Raw_Value_Short = APP_CONST.OP_GET_VALUE_U16,
        Raw_Value_Int = APP_CONST.OP_GET_VALUE_U32,
        Signed_Raw_Value_Byte = APP_CONST.OP_GET_VALUE_NEG_U8,
        Signed_Raw_Value_Short = APP_CONST.OP_GET_VALUE_NEG_U16,
        Signed_Raw_Value_Int = APP_CONST.OP_GET_VALUE_NEG_U32,
        Parameters = APP_CONST.OP_GET_CAN_VALUE,
        Function_Time = APP_CONST.OP_TIME_FUNC,
        Function_Count = APP_CONST.OP_COUNT_FUNC,
        Function_Sum = APP_CONST.OP_SUM_FUNC
    }

    public enum Message_Types_Enum : ushort
    {
        CAN_Engine_Params_Type = APP_CONST.LOAD_CAN_ENGINE_PARAMETERS_MESSAGE,
        CAN_Engine_Rules_Type = APP_CONST.LOAD_CAN_ENGINE_RULES_MESSAGE,
        CAN_Engine_Histograms_Type = APP_CONST.LOAD_CAN_ENGINE_HISTOGRAMS_MESSAGE,
        Get_Version_Data_Type = APP_CONST.GET_VERSION_DETAILS_MESSAGE
    }

    /// <summary>
    /// Option bits of byte [4] of an IData unit's version reply: the model, then the hardware kind.
    /// </summary>
    public enum Device_Options_Bit_Enum : byte
    {
        IDATA1E2 = 0x01,
        CANG1E3 = 0x02,
        CANG1E4 = 0x04,
        CANG1E5 = 0x08,
        Pro_HW = 0x40,
        Simple_HW = 0x80
    }

    /// <summary>
    /// Model bits of byte [4] of an FD unit's version reply.
    /// </summary>
    public enum FD_Device_Options_Bit_Enum : byte
    {
        FD_GKTW3E1 = 0x01,
        FD_CANG2E1 = 0x02,
        FD_IDATA2E1 = 0x04,
        FD_CANG3E1 = 0x08,
        FD_TPH = 0x10
    }
}

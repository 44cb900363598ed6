/*
 * Gathers the monitor's shared fixed values in one static class: version numbers, serial framing
 * bytes, device and server message codes, sub-command codes, DataGridView column indexes, rule
 * operand codes, CAN baud-rate indexes and the global settings parameter definitions. Plain const
 * members are compile-time literals that C# copies into each caller, so changing one needs a
 * rebuild of every caller. Each settings parameter is assembled from a group of private consts and
 * static readonly fields into a public static readonly Global_Settings_GUI_Parameter. Static field
 * initializers run in textual order, so each group's string and array fields must stay above the
 * field built from them.
 */
using System;
using System.Security.Cryptography;


namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Being static, the class can't be instantiated or inherited, and every member is reached as
    /// APP_CONST.Member. Several sets below reuse the same small numbers (0, 1, 0x10 and others)
    /// for unrelated meanings, so a value only means something when read against the set its caller
    /// expects. Comparing a constant from one set with a value from another compiles without
    /// complaint but tells nothing.
    /// </summary>
    public static class APP_CONST
    {
        //Application software version
        public const int SOFTWARE_MAJOR_VERSION = 1;
        /// <summary>
        /// With major 1 and minor 2 the version reads 1.2. Both are const int, so a caller that
        /// shows them gets the values that were current when that caller was compiled.
        /// </summary>
        public const int SOFTWARE_MINOR_VERSION = 2;


        //Format constants
        public const int TOTAL_HISTOGRAMS = 10;
        /// <summary>
        /// TOTAL_HISTOGRAMS is 10, the same figure as CAN_ENGINE_MAX_HISTOGRAMS further down, and
        /// each histogram has 3 columns. The two 10s are separate declarations, so editing one
        /// leaves the other unchanged and any agreement between them has to be kept by hand.
        /// </summary>
        public const int TOTAL_COLUMNS_PER_HISTOGRAM = 3;
        /// <summary>
        /// Five parameters per histogram equals CAN_ENGINE_MAX_RELATED_PARAMS_FOR_HISTOGRAM, also
        /// 5. As with the histogram count, nothing in the code ties the two declarations together.
        /// </summary>
        public const int TOTAL_PARAMS_PER_HISTOGRAM = 5;

        //Number formats constans
        public const int DECIMAL = 0;
        /// <summary>
        /// DECIMAL is 0, so a number-format field that was never assigned reads as DECIMAL because
        /// 0 is the default value of int. HEX has to be set explicitly.
        /// </summary>
        public const int HEX = 1;

        //Special Bytes
        public const byte START_BYTE = 0x3C;
        /// <summary>
        /// START_BYTE and END_BYTE have different values, so the opening and closing markers of a
        /// frame can be told apart by value alone.
        /// </summary>
        public const byte END_BYTE = 0x3E;
        /// <summary>
        /// ESCAPE_BYTE shares its value 0x10 with constants in other tables, such as
        /// OP_GET_VALUE_U16, DELETE_SPECIFIC_CAN_ENGINE_PARAMETER and
        /// FD_IGNITION_OFF_OUTPUT_PARAMETER. A payload byte holding one of those codes is therefore
        /// numerically the same as the escape marker.
        /// </summary>
        public const byte ESCAPE_BYTE = 0x10;


        //Special Bytes
        public const byte VERSION_UPGRADE_START_BYTE = 0x7B;
        /// <summary>
        /// The version-upgrade markers are a separate pair whose values differ from START_BYTE,
        /// END_BYTE and ESCAPE_BYTE, so a value comparison never mistakes an upgrade boundary for a
        /// regular frame marker.
        /// </summary>
        public const byte VERSION_UPGRADE_END_BYTE = 0x7D;

        //Communication status constants
        public const byte COMMUNICATION_NORMAL = 1;
        /// <summary>
        /// Communication status values start at 1. No status here is 0, so a byte left at its
        /// default of 0 matches none of the three.
        /// </summary>
        public const byte COMMUNICATION_MESSAGE_RECIEVED = 2;
        /// <summary>
        /// Being byte constants, these three compare directly with a byte status field without a
        /// cast, and they widen to int implicitly when assigned to one.
        /// </summary>
        public const byte COMMUNICATION_ERROR_RECIEVED = 3;

        //Software limitations Constants
        public const int CAN_ENGINE_MAX_PARAMETERS = 100;
        /// <summary>
        /// Parameters and rules are each capped at 100 entries. An array sized from either constant
        /// has indexes 0 to 99.
        /// </summary>
        public const int CAN_ENGINE_MAX_RULES = 100;
        public const int CAN_ENGINE_MAX_HISTOGRAMS = 10;
        /// <summary>
        /// Ten periodic commands to send. This equals the histogram cap above in value only, not by
        /// reference.
        /// </summary>
        public const int CAN_ENGINE_MAX_PERIODIC_COMMANDS_TO_SEND = 10;
        public const int CAN_ENGINE_MAX_RELATED_PARAMS_FOR_HISTOGRAM = 5;
        /// <summary>
        /// CAN_ENGINE_MAX_DTC_TO_IGNORE is 5, and exactly five DTC-to-ignore settings parameters
        /// are declared below, IDs 1200 to 1204. Adding a sixth parameter leaves this count at 5
        /// unless it is edited as well.
        /// </summary>
        public const int CAN_ENGINE_MAX_DTC_TO_IGNORE = 5;

        //GUI Constans
        public const int DEVICE_DISCONNECT = 0;
        /// <summary>
        /// Connection state is 0 for disconnected and 1 for connected, so a zero-initialized int
        /// starts out equal to DEVICE_DISCONNECT.
        /// </summary>
        public const int DEVICE_IS_CONNECTED = 1;

        /// <summary>
        /// Transaction results run from 0 to 5. Value 0 is UNKNOWN_TRANSACTION_RESULT, which is
        /// also what an unassigned int result field holds.
        /// </summary>
        public const int UNKNOWN_TRANSACTION_RESULT = 0;
        public const int TRANSACTION_SUCCSSESFULY_FINISHED = 1;
        /// <summary>
        /// Codes 1 and 2 both report success, and 2 adds that an acknowledgement is to be sent.
        /// Codes 3 and 4 repeat the same split for a failure that ends the retries.
        /// </summary>
        public const int TRANSACTION_SUCCSSESFULY_FINISHED_SEND_ACK = 2;
        public const int TRANSACTION_FAILED_STOP_DO_RETRIES = 3;
        public const int TRANSACTION_FAILED_STOP_DO_RETRIES_AND_SEND_ACK = 4;
        /// <summary>
        /// The six result codes 0 to 5 are distinct within this set. However, 0 and 1 also appear
        /// in the WAIT_ sets below, so a result value must be compared only with these names.
        /// </summary>
        public const int KEEP_WAITING_FOR_VALID_RESPONE = 5;

        /// <summary>
        /// Rule-edit states are 0 and 1. The histogram-edit, add-rule and add-histogram sets below
        /// reuse the same two values, so a single int holding any of them can't reveal which set it
        /// came from. Each set is meaningful only in its own variable.
        /// </summary>
        public const int WAIT_FRO_RULE_START_EDIT = 0;
        public const int WAIT_FOR_RULE_END_EDIT = 1;

        /// <summary>
        /// Histogram editing uses the same pair as rule editing: 0 before an edit starts and 1
        /// until it ends.
        /// </summary>
        public const int WAIT_FOR_HISTOGRAM_START_EDIT = 0;
        public const int WAIT_FOR_HISTOGRAM_END_EDIT = 1;   
        
        
        /// <summary>
        /// Adding a rule is likewise two states: 0 before the new rule is added and 1 while it
        /// waits to be saved.
        /// </summary>
        public const int WAIT_FOR_ADDING_NEW_RULE = 0;
        public const int WAIT_FOR_SAVE_NEW_RULE = 1;

        /// <summary>
        /// The add-histogram pair has the same 0 and 1 values as the add-rule pair, so the two are
        /// interchangeable by value.
        /// </summary>
        public const int WAIT_FOR_ADDING_NEW_HISTOGRAM = 0;
        public const int WAIT_FOR_SAVE_NEW_HISTOGRAM = 1;



        //OBD and J1708 Special Header IDs
        public const UInt32 OBD_SPECIAL_HEADER_ID = 0x80BD0000;
        /// <summary>
        /// Both header IDs exceed int.MaxValue because their top bit is set, which is why they are
        /// declared as UInt32. Storing either one in an int needs an explicit unchecked cast. In
        /// both IDs the low 16 bits are zero.
        /// </summary>
        public const UInt32 J1708_SPECIAL_HEADER_ID = 0x88000000;

        //Special IDS
        public const UInt32 RULE_SPECIAL_HEADER_ID = 0x85000000;
        /// <summary>
        /// The rule and constant-parameter IDs have the same shape, with the top bit set and the
        /// low 16 bits zero. All four special header IDs differ from one another, so an equality
        /// test matches at most one of them.
        /// </summary>
        public const UInt32 CONST_PARAMETER_SPECIAL_HEADER_ID = 0x8ABC0000;


        //Parameters DataGridView Colums number.
        public const int PARAM_NAME_COL = 0;
        /// <summary>
        /// The parameters grid columns run from 0 to 20 without gaps. The indexes are positions, so
        /// inserting or reordering a grid column shifts every later index, and each constant after
        /// it must change to match.
        /// </summary>
        public const int PARAM_ID_COL = 1;
        public const int HEADER_ID_COL = 2;
        public const int PARAMETER_VALID_START_RANGE_COL = 3;
        public const int PARAMETER_VALID_END_RANGE_COL = 4;
        public const int START_BIT_COL = 5;
        public const int BIT_COUNT_COL = 6;
        public const int MULTIPLY_COL = 7;
        public const int DIVIDE_COL = 8;
        public const int SCALING_FACTOR_COL = 9;
        public const int OFFSET_COL = 10;
        public const int FILTER_MASK_COL = 11;
        public const int FILTER_VALUE_COL = 12;
        public const int TYPE_COL = 13;
        /// <summary>
        /// The five flag columns 14 to 18 line up by name with the bit positions further down: FMS
        /// 14 with bit 7, little-endian 15 with 6, dashboard 16 with 5, signed 17 with 4 and
        /// reset-on-ignition 18 with 3. Column and bit run in opposite directions, and each pair
        /// adds up to 21.
        /// </summary>
        public const int FMS_COL = 14;
        public const int LITTLE_END_COL = 15;
        public const int IS_DASHBOARD_COL = 16;
        public const int IS_SIGNED_COL = 17;
        public const int IS_RESET_ON_IGNITION_CHANGES_COL = 18;
        public const int TIME_INTERVAL_COL = 19;
        /// <summary>
        /// The last index is 20, so the parameters grid is 21 columns wide.
        /// </summary>
        public const int ITURAN_PROFILES_IS_MANDATORY_COL = 20;

        //Rules DataGridView Columns Number.
        public const int RULE_ID_COL = 0;
        /// <summary>
        /// The rules grid uses indexes 0 to 7, eight columns. The rule ID leads at 0, and the true
        /// and false event IDs follow at 2 and 3.
        /// </summary>
        public const int RULE_NAME_COL = 1;
        public const int RULE_TRUE_EVENT_ID_COL = 2;
        public const int RULE_FALSE_EVENT_ID_COL = 3;
        public const int RULE_DEBOUNCE_TIME_COL = 4;
        public const int ACTIVATE_DASHBOARD_WHEN_RULE_OCCURES_COL = 5;
        /// <summary>
        /// The equation and its binary form sit in adjacent columns, 6 and 7. The class's
        /// RULE_EQUATION_MAX_SIZE_IN_BYTES constant is 128.
        /// </summary>
        public const int RULE_EQUATION_COL = 6;
        public const int RULE_BINARY_DATA_COL = 7;

        //Histograms DataGridView Columns Number.
        public const int HISTOGRAM_ID_COL = 0;
        /// <summary>
        /// The histograms grid uses indexes 0 to 7, eight columns, the same width as the rules
        /// grid. Both grids put the ID at 0 and the name at 1.
        /// </summary>
        public const int HISTOGRAM_NAME_COL = 1;
        public const int HISTOGRAM_MAIN_PARAMETER_ID_COL = 2;
        public const int HISTOGRAM_START_RANGE_COL = 3;
        public const int HISTOGRAM_END_RANGE_COL = 4;
        public const int HISTOGRAM_TOTAL_COLUMNS_COL = 5;
        public const int HISTOGRAM_TIME_INTERVAL_COL = 6;
        /// <summary>
        /// Related parameters take the last column, 7. The format constants above allow 5
        /// parameters per histogram.
        /// </summary>
        public const int HISTOGRAM_RELATED_PARAMS_COL = 7;

        //CAN Periodic Commands To Send Data Grid View Columns
        public const int CTS_COMMAND_ID_COL = 0;
        /// <summary>
        /// The periodic-command grid uses indexes 0 to 14, fifteen columns. The eight payload byte
        /// columns run from 6 to 13, so byte n sits at column 5 + n. For byte 3 that gives 5 + 3 =
        /// 8, matching CTS_BYTE_3_COL.
        /// </summary>
        public const int CTS_COMMAND_DESCRIPTION_COL = 1;
        public const int CTS_CAN_TYPE_COL = 2;
        public const int CTS_HEADER_ID_COL = 3;
        /// <summary>
        /// CTS_LENGTH_COL at 4 comes before the byte columns. There are exactly eight byte columns,
        /// CTS_BYTE_1_COL through CTS_BYTE_8_COL.
        /// </summary>
        public const int CTS_LENGTH_COL = 4;
        public const int CTS_TIME_INTERVAL_COL = 5;
        public const int CTS_BYTE_1_COL = 6;
        public const int CTS_BYTE_2_COL = 7;
        public const int CTS_BYTE_3_COL = 8;
        public const int CTS_BYTE_4_COL = 9;
        public const int CTS_BYTE_5_COL = 10;
        public const int CTS_BYTE_6_COL = 11;
        public const int CTS_BYTE_7_COL = 12;
        public const int CTS_BYTE_8_COL = 13;
        /// <summary>
        /// CTS_DEPENDENCE_COL directly follows the last byte column, at 14. Adding a ninth byte
        /// column would push it to 15.
        /// </summary>
        public const int CTS_DEPENDENCE_COL = 14;

        //Profiles Data Grid View Colums.
        public const int IPG_IS_ACTIVE_COL = 0;
        /// <summary>
        /// The profiles grid uses indexes 0 to 15, sixteen columns. It opens with the active flag
        /// at 0 rather than an ID, and the profile ID is at 1.
        /// </summary>
        public const int IPG_PROFILE_ID_COL = 1;
        public const int IPG_PROFILE_TYPE_COL = 2;
        public const int IPG_COMMENTS_COL = 3;
        public const int IPG_SOURCE_PROFILE_COL = 4;
        public const int IPG_DEVICE_TYPE_ID_COL = 5;
        public const int IPG_ICAN_VERSION_COL = 6;
        public const int IPG_MAKE_COL = 7;
        public const int IPG_MODEL_COL = 8;
        /// <summary>
        /// The from-year and to-year columns are adjacent at 9 and 10, between model at 8 and
        /// engine type at 11.
        /// </summary>
        public const int IPG_FROM_YEAR_COL = 9;
        public const int IPG_TO_YEAR_COL = 10;
        public const int IPG_ENGINE_TYPE_COL = 11;
        public const int IPG_STATUS_COL = 12;
        public const int IPG_CREATED_BY_COL = 13;
        public const int IPG_UPDATE_DATE_COL = 14;
        /// <summary>
        /// IPG_PROFILE_OBJECT_COL is the last index, 15.
        /// </summary>
        public const int IPG_PROFILE_OBJECT_COL = 15;

        //Events View Data Grid Columns Numbers
        public const int EVENT_ID_COL = 2;
        /// <summary>
        /// The event-view indexes start at 2 and run to 5 without gaps. Unlike the other grids'
        /// constants, they do not begin at 0.
        /// </summary>
        public const int RULE_TIME_COL = 3;
        public const int RULE_COUNT_COL = 4;
        public const int RULE_LAST_UPDATE_TIME_STAMP_COL = 5;

        //Event Parameters Data View Data Grid Columns Numbers
        public const int EVENT_PARAM_ID_COL = 0;
        /// <summary>
        /// The event parameters grid uses indexes 0 to 5, six columns, with the ID first and the
        /// report type last.
        /// </summary>
        public const int EVENT_PARAM_NAME_COL = 1;
        public const int EVENT_PARAM_TYPE_COL = 2;
        public const int EVENT_PARAM_LAST_VALUE_COL = 3;
        public const int EVENT_PARAM_LAST_UPDATE_TIME_STAMP_COL = 4;
        public const int EVENT_PARAM_REPORT_TYPE_COL = 5;

        //FaultCodes Data Grid View Columns Numbers
        public const int REAL_FAULT_CODE_ID_COL = 0;
        /// <summary>
        /// The fault codes grid uses indexes 0 to 3, four columns. The code's ID is at 0 and the
        /// update time stamp is last at 3.
        /// </summary>
        public const int FAULT_CODE_DESCRIPTION_COL = 1;
        public const int FAULT_CODE_STATUS_COL = 2;
        public const int FAULT_CODE_LAST_UPDATE_TIME_STAMP_COL = 3;

        //Bit Fields Position inside DB
        public const int IS_FMS_BIT_POSITION = 7;
        /// <summary>
        /// Flag bit positions within a stored byte run from 7 down to 3, one per flag, five flags
        /// in all. No constant here uses positions 0 to 2. Read as a shift count, position 7 gives
        /// the mask 1 &lt;&lt; 7 = 0x80 and position 3 gives 1 &lt;&lt; 3 = 0x08.
        /// </summary>
        public const int IS_LITTLE_END_POSITION = 6;
        public const int IS_ON_DASHBOARD_POSITION = 5;
        /// <summary>
        /// IS_ON_DASHBOARD_POSITION 5 gives the mask 0x20 and IS_SIGNED_POSITION 4 gives 0x10. No
        /// two positions are equal, so the five masks never overlap within the byte.
        /// </summary>
        public const int IS_SIGNED_POSITION = 4;
        public const int IS_RESET_ON_IGNITION_CHANGES_POSITION = 3;



        //Send Transaction Constants
        public const int MAX_RETRIES_TO_SEND_MESSAGE = 3; //Max # of time to send the data if no respone have been recieved while waiting for MAX_TIMEOUT_TO_WAIT_FOR_MESSAGE_RESPONE ms.
        /// <summary>
        /// The timeout is in milliseconds. If each of the three attempts waits the full 2000 ms, an
        /// unanswered message is held for 3 × 2000 = 6000 ms before its tries run out.
        /// </summary>
        public const int MAX_TIMEOUT_TO_WAIT_FOR_MESSAGE_RESPONE = 2000;

        //File Length constants
        public const int RULE_EQUATION_MAX_SIZE_IN_BYTES = 128;

        //Max Size For Histogram Parameters Values Arrays
        public const int HISTOGRAM_VALUES_ARRAY_MAX_SIZE = 2700;




        //Baud rate options

        //Classical
        public const int CAN_BAUD_10K = 0;
        /// <summary>
        /// The classical CAN baud indexes run from 0 to 11. Parameter 2000's twelve combo strings
        /// list the same rates in the same order, so combo position n matches the constant with
        /// value n; for example, position 9 is "500 k" and CAN_BAUD_500K is 9.
        /// </summary>
        public const int CAN_BAUD_20K = 1;
        public const int CAN_BAUD_33p333K = 2;
        public const int CAN_BAUD_50K = 3;
        public const int CAN_BAUD_62p5K = 4;
        public const int CAN_BAUD_83p333K = 5;
        public const int CAN_BAUD_100K = 6;
        public const int CAN_BAUD_125K = 7;
        public const int CAN_BAUD_250K = 8;
        public const int CAN_BAUD_500K = 9;
        public const int CAN_BAUD_1M = 10;
        /// <summary>
        /// CAN_BAUD_666667 comes after 1M even though it is slower, so index order is not speed
        /// order. A rate inserted anywhere but after index 11 shifts every later index, and
        /// parameter 2000's combo array has to shift the same way to keep positions and values
        /// equal.
        /// </summary>
        public const int CAN_BAUD_666667 = 11;

        //FD
        public const int CAN_FD_BAUD_1M = 0;
        /// <summary>
        /// The FD baud indexes run from 0 to 4 and match parameter 2001's five combo strings
        /// position by position. They are not sorted by speed: 500K is last at 4, after 5M at 3.
        /// </summary>
        public const int CAN_FD_BAUD_2M = 1;
        public const int CAN_FD_BAUD_4M = 2;
        public const int CAN_FD_BAUD_5M = 3;
        public const int CAN_FD_BAUD_500K = 4;








        //Operands
        public const byte OP_PLUS = 0x01;
        /// <summary>
        /// Operand codes run from 0x01 to 0x18 without gaps, 24 codes in all, and none of them is
        /// 0x00. Arithmetic comes first (0x01–0x04), then comparisons (0x05–0x0A), then 0x0B to
        /// 0x0E, then the value readers, and last the three functions.
        /// </summary>
        public const byte OP_MINUS = 0x02;
        public const byte OP_MULTI = 0x03;
        public const byte OP_DIVIDE = 0x04;
        public const byte OP_EQUALL = 0x05;
        public const byte OP_NOT_EQUALL = 0x06;
        public const byte OP_GREATER = 0x07;
        public const byte OP_GREATER_EQUALL = 0x08;
        public const byte OP_LESS = 0x09;
        public const byte OP_LESS_EQUALL = 0x0A;
        public const byte OP_DIFF = 0x0B;
        public const byte OP_OR = 0x0C;
        public const byte OP_AND = 0x0D;
        public const byte OP_MOD = 0x0E;
        /// <summary>
        /// The value readers come in two groups of three widths. The plain U8, U16 and U32 codes
        /// are 0x0F to 0x11 and the NEG forms are 0x12 to 0x14, so each NEG code equals its plain
        /// code plus 3; for U16, 0x10 + 3 = 0x13.
        /// </summary>
        public const byte OP_GET_VALUE_U8 = 0x0F;
        public const byte OP_GET_VALUE_U16 = 0x10;
        public const byte OP_GET_VALUE_U32 = 0x11;
        public const byte OP_GET_VALUE_NEG_U8 = 0x12;
        public const byte OP_GET_VALUE_NEG_U16 = 0x13;
        public const byte OP_GET_VALUE_NEG_U32 = 0x14;
        /// <summary>
        /// OP_GET_CAN_VALUE at 0x15 sits between the readers and the three functions, TIME, COUNT
        /// and SUM, at 0x16 to 0x18.
        /// </summary>
        public const byte OP_GET_CAN_VALUE = 0x15;
        public const byte OP_TIME_FUNC = 0x16;
        public const byte OP_COUNT_FUNC = 0x17;
        public const byte OP_SUM_FUNC = 0x18;

        //Device messages types
        public const int LOAD_CAN_ENGINE_PARAMETERS_MESSAGE = 401;
        /// <summary>
        /// Device message types are the ints 401 to 430 without gaps, thirty codes. Server types
        /// are in the 300s and FD server types in the 500s, so the hundreds digit separates the
        /// three sets.
        /// </summary>
        public const int LOAD_CAN_ENGINE_RULES_MESSAGE = 402;
        public const int LOAD_CAN_ENGINE_HISTOGRAMS_MESSAGE = 403;
        /// <summary>
        /// Reports 404 to 409 come in order: rules events, then parameter values periodically,
        /// after a rule and after ignition off, then histogram values periodically and after
        /// ignition off.
        /// </summary>
        public const int CAN_ENGINE_RULES_REPORT_MESSAGE = 404;
        public const int CAN_ENGINE_PARAMETERS_VALUES_PERIOD_REPORT_MESSAGE = 405;
        public const int CAN_ENGINE_PARAMETERS_VALUES_AFTER_RULE_REPORT_MESSAGE = 406;
        public const int CAN_ENGINE_PARAMETERS_VALUES_AFTER_IGNITION_OFF_REPORT_MESSAGE = 407;
        public const int CAN_ENGINE_HISTOGRAMS_VALUES_PERIOD_REPORT_MESSAGE = 408;
        public const int CAN_ENGINE_HISTOGRAMS_VALUES_AFTER_IGNITION_OFF_REPORT_MESSAGE = 409;
        public const int GET_GLOBAL_PARAMETERS_MESSAGE = 410;
        public const int GET_DIAGNOSTIC_MESSAGE = 411;
        public const int GET_VERSION_DETAILS_MESSAGE = 412;
        public const int OBD_FAULT_CODES_REPORT_MESSAGE = 413;
        public const int VIN_NUMBER_REPORT_MESSAGE = 414;
        /// <summary>
        /// Code 415 adds a fourth trigger for parameter values, after a fault code, apart from the
        /// 405–407 block.
        /// </summary>
        public const int CAN_ENGINE_PARAMETERS_VALUES_AFTER_FAULT_CODE_OCCURES_REPORT_MESSAGE = 415;
        public const int CAR_TYPE_REPORT_MESSAGE = 416;
        public const int CANBUS_DISCONNECTION_EVENT = 417;
        public const int FMS_FAULT_CODES_REPORT_MESSAGE = 418;
        public const int FMI_FAULT_CODES_REPORT_MESSAGE = 419;
        public const int CANBUS_WAKEUP_EVENT = 420;
        public const int CANBUS_GO_BACK_TO_SLEEP_EVENT = 421;
        /// <summary>
        /// Codes 422 and 423 keep multi-frame and single-frame DTC raw data as separate types.
        /// </summary>
        public const int MULTI_FRAME_DTCs_ROW_DATA_MESSAGE = 422;
        public const int SINGLE_FRAME_DTCs_ROW_DATA_MESSAGE = 423;
        public const int LOAD_CAN_ENGINE_PERIODIC_COMMANDS_MESSAGE = 424;
        public const int SCANNER_CONNECTED_TO_CAR_EVENT = 425;
        public const int PARAMETER_APPEAR_ON_CAN_WIRES_EVENT = 426;
        /// <summary>
        /// Codes 426 and 427 form the appearance and non-appearance pair, matching sub-commands
        /// 0x28 and 0x29 by name.
        /// </summary>
        public const int PARAMETER_NOT_APPEAR_ON_CAN_WIRES_EVENT = 427;
        public const int USER_CONNECT_THE_IGNTION_TO_HARDWARE_EVENT = 428;
        public const int IGNITION_OUTPUT_ACTIVATED_EVENT = 429;
        /// <summary>
        /// Ignition output activated and deactivated are consecutive at 429 and 430. Code 430 is
        /// the highest device message type.
        /// </summary>
        public const int IGNITION_OUTPUT_DEACTIVATED_EVENT = 430;




        /// <summary>
        /// At 154, SPECIAL_ACK_MESSGAE falls outside the 300, 400 and 500 ranges used by the other
        /// message types, so a check on the hundreds digit alone does not place it in any of those
        /// sets.
        /// </summary>
        public const int SPECIAL_ACK_MESSGAE = 154;

        //Server messages types
        public const int CAN_ENGINE_MESSAGE = 301;
        /// <summary>
        /// Server message types run from 301 to 312 without gaps.
        /// </summary>
        public const int SEND_GLOBAL_PARAMETERS_MESSAGE = 302;
        public const int LOAD_GLOBAL_PARAMETERS_MESSAGE = 303;
        public const int SET_GLOBAL_PARAMETERS_TO_DEFAULTS_MESSAGE = 304;
        public const int DO_RESET_TO_DEVICE_MESSAGE = 305;
        public const int GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE = 306;
        public const int START_DASHBOARD_REPORT_MESSAGE = 307;
        public const int GET_VERSION_MESSAGE = 308;
        public const int START_VERSION_UPGRADE_MESSAGE = 309;
        public const int START_SEND_MESSAGE_ON_CANBUS_MESSAGE = 310;
        public const int UPDATE_SPECIAL_KEEP_ALIVE_SETTINGS_MESSAGE = 311;
        public const int UPDATE_ONLY_DEVICE_ID_IN_SETTINGS_MESSAGE = 312;

        //Server Messages Type - New Format With FD Protocol
        public const int FD_CAN_ENGINE_MESSAGE = 501;
        /// <summary>
        /// FD server types run from 501 to 513. Up to 510, each equals its 300-range counterpart
        /// plus 200; for example, 301 + 200 = 501 for the CAN engine message.
        /// FD_UPDATE_TOTAL_TIME_TO_PROCESS_CAN_IGN_OFF_MESSAGE takes 511 and has no 300-range
        /// counterpart. The last two therefore shift by 201: 311 maps to 512 and 312 maps to 513.
        /// </summary>
        public const int FD_SEND_GLOBAL_PARAMETERS_MESSAGE = 502;
        public const int FD_LOAD_GLOBAL_PARAMETERS_MESSAGE = 503;
        public const int FD_SET_GLOBAL_PARAMETERS_TO_DEFAULTS_MESSAGE = 504;
        public const int FD_DO_RESET_TO_DEVICE_MESSAGE = 505;
        public const int FD_GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE = 506;
        public const int FD_START_DASHBOARD_REPORT_MESSAGE = 507;
        public const int FD_GET_VERSION_MESSAGE = 508;
        public const int FD_START_VERSION_UPGRADE_MESSAGE = 509;
        public const int FD_START_SEND_MESSAGE_ON_CANBUS_MESSAGE = 510;
        public const int FD_UPDATE_TOTAL_TIME_TO_PROCESS_CAN_IGN_OFF_MESSAGE = 511;
        public const int FD_UPDATE_SPECIAL_KEEP_ALIVE_SETTINGS_MESSAGE = 512;
        public const int FD_UPDATE_ONLY_DEVICE_ID_IN_SETTINGS_MESSAGE = 513;






        //Used Command Types inside Two Parts CAN Engine (OBD + J1708) Device Message
        //Server Sub Commands
        public const byte NO_MESSAGE = 0x00;
        /// <summary>
        /// Sub-command codes are bytes from 0x00 to 0x2B without gaps, plus 0xAA. 0x00 is
        /// NO_MESSAGE, so a zero-filled command byte reads as no command.
        /// </summary>
        public const byte DELETE_AND_UPDATE_CAN_ENGINE_PARAMETERS = 0x01;
        /// <summary>
        /// Parameters, rules and histograms share six operations. For delete-and-update and
        /// only-update, each step up from parameters to rules to histograms adds 2 (0x01, 0x03,
        /// 0x05). For send-all, delete-all, send-specific and delete-specific, each step adds 1
        /// (0x07, 0x08, 0x09).
        /// </summary>
        public const byte ONLY_UPDATE_CAN_ENGINE_PARAMETERS = 0x02;
        public const byte DELETE_AND_UPDATE_CAN_ENGINE_RULES = 0x03;
        public const byte ONLY_UPDATE_CAN_ENGINE_RULES = 0x04;
        public const byte DELETE_AND_UPDATE_CAN_ENGINE_HISTOGRAMS = 0x05;
        public const byte ONLY_UPDATE_CAN_ENGINE_HISTOGRAMS = 0x06;
        public const byte SEND_ALL_CAN_ENGINE_PARAMETERS = 0x07;
        public const byte SEND_ALL_CAN_ENGINE_RULES = 0x08;
        public const byte SEND_ALL_CAN_ENGINE_HISTOGRAMS = 0x09;
        public const byte DELETE_ALL_CAN_ENGINE_PARAMETERS = 0x0A;
        public const byte DELETE_ALL_CAN_ENGINE_RULES = 0x0B;
        public const byte DELETE_ALL_CAN_ENGINE_HISTOGRAMS = 0x0C;
        public const byte SEND_SPECIFIC_CAN_ENGINE_PARAMETER = 0x0D;
        public const byte SEND_SPECIFIC_CAN_ENGINE_RULE = 0x0E;
        public const byte SEND_SPECIFIC_CAN_ENGINE_HISTOGRAM = 0x0F;
        public const byte DELETE_SPECIFIC_CAN_ENGINE_PARAMETER = 0x10;
        public const byte DELETE_SPECIFIC_CAN_ENGINE_RULE = 0x11;
        public const byte DELETE_SPECIFIC_CAN_ENGINE_HISTOGRAM = 0x12;
        /// <summary>
        /// Codes 0x13 to 0x18 request reports. In name and order they line up with device messages
        /// 404 to 409: rules events, three parameter-value triggers, then two histogram triggers.
        /// </summary>
        public const byte SEND_CAN_ENGINE_RULES_EVENTS = 0x13;
        public const byte SEND_CAN_ENGINGE_PARAMS_VALUES_PERIODICALLY = 0x14;
        public const byte SEND_CAN_ENGINGE_PARAMS_VALUES_AFTER_RULE_OCCURES = 0x15;
        public const byte SEND_CAN_ENGINGE_PARAMS_VALUES_AFTER_IGNITION_BECAME_OFF = 0x16;
        public const byte SEND_CAN_ENGINGE_HISTOGRAMS_VALUES_PERIODICALLY = 0x17;
        public const byte SEND_CAN_ENGINGE_HISTOGRAMS_VALUES_AFTER_IGNITION_BECAME_OFF = 0x18;
        public const byte SEND_FAULT_CODES = 0x19;
        public const byte RESET_EXIST_FAULT_CODES = 0x1A;
        public const byte RESET_DTCs_FROM_CAR = 0x1B;
        public const byte SEND_CAR_VIN_NUMBER = 0x1C;
        /// <summary>
        /// 0x1D requests parameter values after a fault code, matching device message 415 by name.
        /// </summary>
        public const byte SEND_CAN_ENGINGE_PARAMS_VALUES_AFTER_FAULT_CODE_OCCURES = 0x1D;
        /// <summary>
        /// Setting and getting the car type are 0x1E and 0x1F. CAR_TYPE_REPORT_MESSAGE 416 is the
        /// device-side type with the matching name.
        /// </summary>
        public const byte SET_CAR_TYPE_COMMAND = 0x1E;
        public const byte GET_CAR_TYPE_COMMAND = 0x1F;
        public const byte SEND_FMS_FAULT_CODES = 0x20;
        public const byte SEND_FMI_FAULT_CODES = 0x21;
        /// <summary>
        /// Periodic commands use the same six operations as parameters, in the same order, but as
        /// consecutive codes 0x22 to 0x27: delete-and-update, only-update, send-all, delete-all,
        /// send-specific, delete-specific.
        /// </summary>
        public const byte DELETE_AND_UPDATE_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x22;
        public const byte ONLY_UPDATE_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x23;
        public const byte SEND_ALL_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x24;
        public const byte DELETE_ALL_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x25;
        public const byte SEND_SPECIFIC_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x26;
        public const byte DELETE_SPECIFIC_CAN_ENGINE_PERIODIC_COMMANDS_TO_SEND = 0x27;
        /// <summary>
        /// 0x28 and 0x29 match by name device events 426 and 427 and parameter types 0x0C and 0x0D
        /// in both the IDATA and FD tables.
        /// </summary>
        public const byte SEND_SPECIAL_EVENT_ON_PARAMETER_APPEARANCE = 0x28;
        public const byte SEND_SPECIAL_EVENT_ON_PARAMETER_NOT_APPEAR_ON_CAN_WIRES = 0x29;

        // New Command Types With New Format Protocol (FD)
        public const byte DELETE_AND_UPDATE_CAN_ENGINE_PARAMETERS_IN_NEW_FORMAT = 0x2A;
        /// <summary>
        /// The two new-format codes are each 0x29 above the parameter codes of the same name: 0x01
        /// + 0x29 = 0x2A and 0x02 + 0x29 = 0x2B.
        /// </summary>
        public const byte ONLY_UPDATE_CAN_ENGINE_PARAMETERS_IN_NEW_FORMAT = 0x2B;
        /// <summary>
        /// 0xAA lies far above the contiguous block that ends at 0x2B, so the sub-command values
        /// are not all below 0x2C.
        /// </summary>
        public const byte GET_NEXT_DATA_TO_SEND_TO_THE_SERVER = 0xAA;






        //iDATA (iDATA CANBUS Mode) Device Constants
        public const byte IDATA_REGULAR_PARAMETER = 0x00;
        /// <summary>
        /// IDATA parameter types run from 0x00 to 0x0D, fourteen codes. 0x00 is the regular type,
        /// so a zero byte also reads as regular.
        /// </summary>
        public const byte IDATA_COUNT_PARAMETER = 0x01;
        public const byte IDATA_DIFFERENCE_PARAMETER = 0x02;
        public const byte IDATA_ABSOLUTE_DIFFERENCE_PARAMETER = 0x03;
        public const byte IDATA_TIME_PARAMETER = 0x04;
        public const byte IDATA_ODOMETER_PARAMETER = 0x05;
        public const byte IDATA_SUM_PARAMETER = 0x06;
        public const byte IDATA_VSS_PARAMETER = 0x07;
        public const byte IDATA_DIFFERENCE_SUM_PARAMETER = 0x08;
        public const byte IDATA_SPEED_ODOMETER_PARAMETER = 0x09;
        public const byte IDATA_FUEL_SUM_PARAMETER = 0x0A;
        public const byte IDATA_FUEL_DIFFERENCE_SUM_PARAMETER = 0x0B;
        /// <summary>
        /// 0x0C and 0x0D are the appearance and non-appearance event types, the last two in this
        /// table.
        /// </summary>
        public const byte IDATA_SPECIAL_PARAMETER_TYPE_TO_SEND_EVENT_ON_APPEARANCE = 0x0C;
        public const byte IDATA_SPECIAL_PARAMETER_TYPE_TO_SEND_EVENT_ON_NOT_APPEARANCE = 0x0D;


        //FD CANBUS Protocol Constants
        public const byte FD_REGULAR_PARAMETER = 0x00;
        /// <summary>
        /// FD parameter types repeat the IDATA codes 0x00 to 0x0D in the same order and then add
        /// 0x0E to 0x14. Apart from the prefix, only 0x09 has a different name, FD_SPEED_PARAMETER
        /// versus IDATA_SPEED_ODOMETER_PARAMETER, and the value is the same.
        /// </summary>
        public const byte FD_COUNT_PARAMETER = 0x01;
        public const byte FD_DIFFERENCE_PARAMETER = 0x02;
        public const byte FD_ABSOLUTE_DIFFERENCE_PARAMETER = 0x03;
        public const byte FD_TIME_PARAMETER = 0x04;
        public const byte FD_ODOMETER_PARAMETER = 0x05;
        public const byte FD_SUM_PARAMETER = 0x06;
        public const byte FD_VSS_PARAMETER = 0x07;
        public const byte FD_DIFFERENCE_SUM_PARAMETER = 0x08;
        public const byte FD_SPEED_PARAMETER = 0x09;
        public const byte FD_FUEL_SUM_PARAMETER = 0x0A;
        public const byte FD_FUEL_DIFFERENCE_SUM_PARAMETER = 0x0B;
        public const byte FD_SPECIAL_PARAMETER_TYPE_TO_SEND_EVENT_ON_APPEARANCE = 0x0C;
        public const byte FD_SPECIAL_PARAMETER_TYPE_TO_SEND_EVENT_ON_NOT_APPEARANCE = 0x0D;
        /// <summary>
        /// 0x0E to 0x10 are the three ignition output types, and 0x11 follows as the appearance
        /// status type.
        /// </summary>
        public const byte FD_IGNITION_OUTPUT_PARAMETER = 0x0E;
        public const byte FD_IGNITION_ON_OUTPUT_PARAMETER = 0x0F;
        public const byte FD_IGNITION_OFF_OUTPUT_PARAMETER = 0x10;
        public const byte FD_APPEARANCE_STATUS_PARAMETER = 0x11;
        /// <summary>
        /// The carbon credit types are 0x12 to 0x14, ending the FD table.
        /// </summary>
        public const byte FD_CARBON_CREDIT_IS_CHARGING_ACTIVE_PARAMETER = 0x12;
        public const byte FD_CARBON_CREDIT_VALUE_1_PARAMETER = 0x13;
        public const byte FD_CARBON_CREDIT_VALUE_2_PARAMETER = 0x14;
        /// <summary>
        /// FD_Only_Parameter_Types holds the seven codes 0x0E to 0x14, exactly the FD types with no
        /// IDATA counterpart, so a membership test on it separates FD-only types from shared ones.
        /// Its elements are const literals, so its position in the file does not affect their
        /// values. The readonly modifier fixes only the reference, and every reader shares the one
        /// List instance.
        /// </summary>
        public static readonly System.Collections.Generic.List<byte> FD_Only_Parameter_Types = new System.Collections.Generic.List<byte> { FD_IGNITION_OUTPUT_PARAMETER, FD_IGNITION_ON_OUTPUT_PARAMETER, FD_IGNITION_OFF_OUTPUT_PARAMETER, FD_APPEARANCE_STATUS_PARAMETER, FD_CARBON_CREDIT_IS_CHARGING_ACTIVE_PARAMETER, FD_CARBON_CREDIT_VALUE_1_PARAMETER, FD_CARBON_CREDIT_VALUE_2_PARAMETER };









        //----------------------------------------------------------------
        //Global Parameters Section
        //----------------------------------------------------------------

        //Parameters Global Consts
        public static readonly int[] IDATA_DEVICES_IDS_ARRAY = { 19, 38, 57 }; //Parameterss is not supported , only GLobal Parameters
        /// <summary>
        /// Each group holds three device type IDs. The readonly modifier stops the array fields
        /// from being reassigned, but the elements can still be written, and any such write is seen
        /// by every reader.
        /// </summary>
        public static readonly int[] FDCAN_DEVICES_IDS_ARRAY = { 133, 152, 171 };



        //Parameter 1000
        const ParamType Parameter_1000_Type = ParamType.Numeric;
        /// <summary>
        /// Parameter 1000 accepts 1 to 255, a range that fits in one unsigned byte and excludes 0.
        /// Every parameter group uses the same seven fields, and only the
        /// Global_Settings_GUI_Parameter at the end of each group is public.
        /// </summary>
        static readonly String Parameter_1000_Name = "Device ID";
        const int Parameter_1000_Min_Value = 1;
        const int Parameter_1000_Max_Value = 255;
        const Boolean Parameter_1000_Is_In_Hex_Format = false;
        static readonly String Parameter_1000_Remarks = "The Device Enet ID";
        /// <summary>
        /// Combo items are null for the numeric parameters. Only the ComboBox parameters in the
        /// 2000 range supply an array.
        /// </summary>
        static readonly String[] Parameter_1000_Combo_Items = null;
        /// <summary>
        /// The ID passed first, 1000, is a literal kept separately from the number in the field
        /// names, so the literal and the names must be changed together to stay matched. This
        /// initializer reads the static readonly name, remarks and combo fields, which must come
        /// earlier in the file or they would still be null here; the consts need no such ordering.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Device_ID = new Global_Settings_GUI_Parameter(1000, Parameter_1000_Name, Parameter_1000_Type, Parameter_1000_Min_Value, Parameter_1000_Max_Value, Parameter_1000_Is_In_Hex_Format, Parameter_1000_Combo_Items, Parameter_1000_Remarks);

        //Parameter 1001
        const ParamType Parameter_1001_Type = ParamType.Numeric;
        static readonly String Parameter_1001_Name = "Configuration ID";
        const int Parameter_1001_Min_Value = 1;
        /// <summary>
        /// Configuration ID allows 1 to 65535, the full non-zero range of an unsigned 16-bit value.
        /// </summary>
        const int Parameter_1001_Max_Value = 65535;
        const Boolean Parameter_1001_Is_In_Hex_Format = false;
        static readonly String Parameter_1001_Remarks = "The Device Configuration ID";
        static readonly String[] Parameter_1001_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Configuration_ID = new Global_Settings_GUI_Parameter(1001, Parameter_1001_Name, Parameter_1001_Type, Parameter_1001_Min_Value, Parameter_1001_Max_Value, Parameter_1001_Is_In_Hex_Format, Parameter_1001_Combo_Items, Parameter_1001_Remarks);

        //Parameter 1002
        const ParamType Parameter_1002_Type = ParamType.Numeric;
        static readonly String Parameter_1002_Name = "Periodic Report Ignition On Global Time";
        /// <summary>
        /// Both periodic report times start at 0. According to their remarks, a value above 0
        /// switches the report on and is measured in seconds.
        /// </summary>
        const int Parameter_1002_Min_Value = 0;
        const int Parameter_1002_Max_Value = 65535;
        const Boolean Parameter_1002_Is_In_Hex_Format = false;
        static readonly String Parameter_1002_Remarks = "If Value > 0 Than Perioidc Report Will Be According To This Time(In Seconds) ";
        static readonly String[] Parameter_1002_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Periodic_Report_Ignition_On_Global_Time = new Global_Settings_GUI_Parameter(1002, Parameter_1002_Name, Parameter_1002_Type, Parameter_1002_Min_Value, Parameter_1002_Max_Value, Parameter_1002_Is_In_Hex_Format, Parameter_1002_Combo_Items, Parameter_1002_Remarks);

        //Parameter 1003
        const ParamType Parameter_1003_Type = ParamType.Numeric;
        static readonly String Parameter_1003_Name = "Periodic Report Ignition Off Global Time";
        const int Parameter_1003_Min_Value = 0;
        const int Parameter_1003_Max_Value = 65535;
        const Boolean Parameter_1003_Is_In_Hex_Format = false;
        static readonly String Parameter_1003_Remarks = "If Value > 0 Than Perioidc Report While Ignition Is Off Will Be According To This Time (In Seconds) ";
        static readonly String[] Parameter_1003_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Periodic_Report_Ignition_Off_Global_Time = new Global_Settings_GUI_Parameter(1003, Parameter_1003_Name, Parameter_1003_Type, Parameter_1003_Min_Value, Parameter_1003_Max_Value, Parameter_1003_Is_In_Hex_Format, Parameter_1003_Combo_Items, Parameter_1003_Remarks);

        //Parameter 1004
        const ParamType Parameter_1004_Type = ParamType.Numeric;
        static readonly String Parameter_1004_Name = "Debounce Time For Ignition On";
        const int Parameter_1004_Min_Value = 0;
        /// <summary>
        /// Both ignition debounce times are limited to 0–255 seconds.
        /// </summary>
        const int Parameter_1004_Max_Value = 255;
        const Boolean Parameter_1004_Is_In_Hex_Format = false;
        static readonly String Parameter_1004_Remarks = "The Minimal Debunce Time Before Igntion State Became On (In Seconds) ";
        static readonly String[] Parameter_1004_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Debounce_Time_For_Ignition_On = new Global_Settings_GUI_Parameter(1004, Parameter_1004_Name, Parameter_1004_Type, Parameter_1004_Min_Value, Parameter_1004_Max_Value, Parameter_1004_Is_In_Hex_Format, Parameter_1004_Combo_Items, Parameter_1004_Remarks);

        //Parameter 1005
        const ParamType Parameter_1005_Type = ParamType.Numeric;
        static readonly String Parameter_1005_Name = "Debounce Time For Ignition Off";
        const int Parameter_1005_Min_Value = 0;
        const int Parameter_1005_Max_Value = 255;
        const Boolean Parameter_1005_Is_In_Hex_Format = false;
        static readonly String Parameter_1005_Remarks = "The Minimal Debunce Time Before Igntion State Became Off (In Seconds) ";
        static readonly String[] Parameter_1005_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Debounce_Time_For_Ignition_Off = new Global_Settings_GUI_Parameter(1005, Parameter_1005_Name, Parameter_1005_Type, Parameter_1005_Min_Value, Parameter_1005_Max_Value, Parameter_1005_Is_In_Hex_Format, Parameter_1005_Combo_Items, Parameter_1005_Remarks);

        //Parameter 1006
        const ParamType Parameter_1006_Type = ParamType.Numeric;
        static readonly String Parameter_1006_Name = "Debounce Cnt Accept DTC";
        /// <summary>
        /// The DTC accept and decline counters are each limited to 0 to 255.
        /// </summary>
        const int Parameter_1006_Min_Value = 0;
        const int Parameter_1006_Max_Value = 255;
        const Boolean Parameter_1006_Is_In_Hex_Format = false;
        static readonly String Parameter_1006_Remarks = "The Minimal Count Of Times DTC Recieved Before Accept It ";
        static readonly String[] Parameter_1006_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Debounce_Cnt_Accept_DTC = new Global_Settings_GUI_Parameter(1006, Parameter_1006_Name, Parameter_1006_Type, Parameter_1006_Min_Value, Parameter_1006_Max_Value, Parameter_1006_Is_In_Hex_Format, Parameter_1006_Combo_Items, Parameter_1006_Remarks);

        //Parameter 1007
        const ParamType Parameter_1007_Type = ParamType.Numeric;
        static readonly String Parameter_1007_Name = "Debounce Cnt Decline DTC";
        const int Parameter_1007_Min_Value = 0;
        const int Parameter_1007_Max_Value = 255;
        const Boolean Parameter_1007_Is_In_Hex_Format = false;
        static readonly String Parameter_1007_Remarks = "The Minimal Count Of Times DTC Stop Recieved Before Decline It ";
        static readonly String[] Parameter_1007_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Debounce_Cnt_Decline_DTC = new Global_Settings_GUI_Parameter(1007, Parameter_1007_Name, Parameter_1007_Type, Parameter_1007_Min_Value, Parameter_1007_Max_Value, Parameter_1007_Is_In_Hex_Format, Parameter_1007_Combo_Items, Parameter_1007_Remarks);

        //Parameter 1008
        const ParamType Parameter_1008_Type = ParamType.Numeric;
        static readonly String Parameter_1008_Name = "Parameters Appereance Debounce Time";
        const int Parameter_1008_Min_Value = 0;
        /// <summary>
        /// Appearance debounce allows up to 65535 seconds, a much wider range than the 255-second
        /// limits of the ignition debounces.
        /// </summary>
        const int Parameter_1008_Max_Value = 65535;
        const Boolean Parameter_1008_Is_In_Hex_Format = false;
        static readonly String Parameter_1008_Remarks = "Define The Minimal Debounce Time To Report Parameter Appereance Event(In Seconds) ";
        static readonly String[] Parameter_1008_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Parameters_Appereance_Debounce_Time = new Global_Settings_GUI_Parameter(1008, Parameter_1008_Name, Parameter_1008_Type, Parameter_1008_Min_Value, Parameter_1008_Max_Value, Parameter_1008_Is_In_Hex_Format, Parameter_1008_Combo_Items, Parameter_1008_Remarks);

        //Parameter 1009
        const ParamType Parameter_1009_Type = ParamType.Numeric;
        static readonly String Parameter_1009_Name = "Minimal Time Before Sending CAN Disconnection Event";
        const int Parameter_1009_Min_Value = 0;
        /// <summary>
        /// The CAN disconnection delay is limited to 0–255 seconds, like the ignition debounces.
        /// </summary>
        const int Parameter_1009_Max_Value = 255;
        const Boolean Parameter_1009_Is_In_Hex_Format = false;
        static readonly String Parameter_1009_Remarks = "The Minimal Time Before Sending Canbus Disconnection Event When No Canbus Messages Recieved(Seconds) ";
        static readonly String[] Parameter_1009_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Min_Time_Before_Sending_CAN_Disconnection_Event = new Global_Settings_GUI_Parameter(1009, Parameter_1009_Name, Parameter_1009_Type, Parameter_1009_Min_Value, Parameter_1009_Max_Value, Parameter_1009_Is_In_Hex_Format, Parameter_1009_Combo_Items, Parameter_1009_Remarks);

        //Parameter 1010
        const ParamType Parameter_1010_Type = ParamType.Numeric;
        static readonly String Parameter_1010_Name = "Max Time To Wait Before Check If Parameters Not Appear On CAN";
        const int Parameter_1010_Min_Value = 0;
        const int Parameter_1010_Max_Value = 65535;
        const Boolean Parameter_1010_Is_In_Hex_Format = false;
        /// <summary>
        /// Unlike its neighbours, parameter 1010's remark gives milliseconds, so its 65535 maximum
        /// is about 65.5 seconds.
        /// </summary>
        static readonly String Parameter_1010_Remarks = "Define The Delay Time Before Check If Parameter Not Appear On CAN(In Miliseconds) ";
        static readonly String[] Parameter_1010_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN = new Global_Settings_GUI_Parameter(1010, Parameter_1010_Name, Parameter_1010_Type, Parameter_1010_Min_Value, Parameter_1010_Max_Value, Parameter_1010_Is_In_Hex_Format, Parameter_1010_Combo_Items, Parameter_1010_Remarks);

        //Parameter 1011
        const ParamType Parameter_1011_Type = ParamType.Numeric;
        static readonly String Parameter_1011_Name = "Max Time To Search For Scanner Connection";
        const int Parameter_1011_Min_Value = 0;
        const int Parameter_1011_Max_Value = 255;
        const Boolean Parameter_1011_Is_In_Hex_Format = false;
        /// <summary>
        /// Parameter 1011's remark counts in minutes, so its 255 maximum is 255 minutes, or 4 hours
        /// 15 minutes.
        /// </summary>
        static readonly String Parameter_1011_Remarks = "The Maximal Time To Search For Scanner Connection While Device Work In OBD Mode(Minutes) ";
        static readonly String[] Parameter_1011_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Max_Time_To_Search_For_Scanner_Connection = new Global_Settings_GUI_Parameter(1011, Parameter_1011_Name, Parameter_1011_Type, Parameter_1011_Min_Value, Parameter_1011_Max_Value, Parameter_1011_Is_In_Hex_Format, Parameter_1011_Combo_Items, Parameter_1011_Remarks);

        //Parameter 1012
        const ParamType Parameter_1012_Type = ParamType.Numeric;
        static readonly String Parameter_1012_Name = "Delay Time Before Reset Parameters And Rules While Ignition Is Off";
        const int Parameter_1012_Min_Value = 0;
        /// <summary>
        /// At one unit per second, the 65535 maximum is about 18.2 hours, since 65535 / 3600 ≈
        /// 18.2.
        /// </summary>
        const int Parameter_1012_Max_Value = 65535;
        const Boolean Parameter_1012_Is_In_Hex_Format = false;
        static readonly String Parameter_1012_Remarks = "Define The Delay Time Before Reset Parameters And Rules While Ignition State Is Became Off(In Seconds) ";
        static readonly String[] Parameter_1012_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Delay_Time_Before_Reset_Parameters_And_Rules = new Global_Settings_GUI_Parameter(1012, Parameter_1012_Name, Parameter_1012_Type, Parameter_1012_Min_Value, Parameter_1012_Max_Value, Parameter_1012_Is_In_Hex_Format, Parameter_1012_Combo_Items, Parameter_1012_Remarks);

        //Parameter 1013
        const ParamType Parameter_1013_Type = ParamType.Numeric;
        static readonly String Parameter_1013_Name = "Delay Time Between OBD Cycles";
        const int Parameter_1013_Min_Value = 0;
        /// <summary>
        /// The delay between OBD cycles is limited to 0–255 seconds.
        /// </summary>
        const int Parameter_1013_Max_Value = 255;
        const Boolean Parameter_1013_Is_In_Hex_Format = false;
        static readonly String Parameter_1013_Remarks = "The Delay Time Between OBD Cycles(Seconds) ";
        static readonly String[] Parameter_1013_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Delay_Time_Between_OBD_Cycles = new Global_Settings_GUI_Parameter(1013, Parameter_1013_Name, Parameter_1013_Type, Parameter_1013_Min_Value, Parameter_1013_Max_Value, Parameter_1013_Is_In_Hex_Format, Parameter_1013_Combo_Items, Parameter_1013_Remarks);


        //Parameter 1014
        const ParamType Parameter_1014_Type = ParamType.Numeric;
        static readonly String Parameter_1014_Name = "Message Max Size";
        /// <summary>
        /// Message Max Size is the only parameter whose minimum is above 1. It allows 200 to 1000
        /// bytes.
        /// </summary>
        const int Parameter_1014_Min_Value = 200;
        const int Parameter_1014_Max_Value = 1000;
        const Boolean Parameter_1014_Is_In_Hex_Format = false;
        static readonly String Parameter_1014_Remarks = "The Enet Message Maximal Size (In Bytes)";
        static readonly String[] Parameter_1014_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Message_Max_Size = new Global_Settings_GUI_Parameter(1014, Parameter_1014_Name, Parameter_1014_Type, Parameter_1014_Min_Value, Parameter_1014_Max_Value, Parameter_1014_Is_In_Hex_Format, Parameter_1014_Combo_Items, Parameter_1014_Remarks);

        //Parameter 1015
        const ParamType Parameter_1015_Type = ParamType.Numeric;
        static readonly String Parameter_1015_Name = "DTCs Row Data Special ID";
        const int Parameter_1015_Min_Value = 0;
        /// <summary>
        /// The DTC raw data special ID allows 0 to 255, a range that fits in one unsigned byte.
        /// </summary>
        const int Parameter_1015_Max_Value = 255;
        const Boolean Parameter_1015_Is_In_Hex_Format = false;
        static readonly String Parameter_1015_Remarks = "The ID Will Reported As DTC Row Data ";
        static readonly String[] Parameter_1015_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTCs_Row_Data_Special_ID = new Global_Settings_GUI_Parameter(1015, Parameter_1015_Name, Parameter_1015_Type, Parameter_1015_Min_Value, Parameter_1015_Max_Value, Parameter_1015_Is_In_Hex_Format, Parameter_1015_Combo_Items, Parameter_1015_Remarks);

        //Parameter 1016
        const ParamType Parameter_1016_Type = ParamType.Numeric;
        static readonly String Parameter_1016_Name = "Fuel Server Divide";
        const int Parameter_1016_Min_Value = 0;
        /// <summary>
        /// The maximum of 2147483647 is int.MaxValue, so every non-negative int value is within
        /// range.
        /// </summary>
        const int Parameter_1016_Max_Value = 2147483647;
        const Boolean Parameter_1016_Is_In_Hex_Format = false;
        static readonly String Parameter_1016_Remarks = "The Value To Devide Fuel Counter Value To Get Real Fuel Result Value ";
        static readonly String[] Parameter_1016_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Fuel_Server_Divide = new Global_Settings_GUI_Parameter(1016, Parameter_1016_Name, Parameter_1016_Type, Parameter_1016_Min_Value, Parameter_1016_Max_Value, Parameter_1016_Is_In_Hex_Format, Parameter_1016_Combo_Items, Parameter_1016_Remarks);


        //Parameter 1017
        const ParamType Parameter_1017_Type = ParamType.Numeric;
        static readonly String Parameter_1017_Name = "Carbon Credit Divide Factor";
        /// <summary>
        /// Parameter 1017 is the only parameter with a negative minimum. The range −32768 to 32767
        /// is exactly that of a 16-bit signed short.
        /// </summary>
        const int Parameter_1017_Min_Value = -32768;
        const int Parameter_1017_Max_Value = 32767;
        const Boolean Parameter_1017_Is_In_Hex_Format = false;
        static readonly String Parameter_1017_Remarks = "Define The Factor To Divide Carbong Credit Module ";
        static readonly String[] Parameter_1017_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Carbon_Credit_Divide_Factor = new Global_Settings_GUI_Parameter(1017, Parameter_1017_Name, Parameter_1017_Type, Parameter_1017_Min_Value, Parameter_1017_Max_Value, Parameter_1017_Is_In_Hex_Format, Parameter_1017_Combo_Items, Parameter_1017_Remarks);



        //Parameter 1200
        const ParamType Parameter_1200_Type = ParamType.Numeric;
        static readonly String Parameter_1200_Name = "DTC 1 To Ignore";
        /// <summary>
        /// The DTC ignore entries 1200 to 1204 are the only parameters marked as hex. The range
        /// 0x0000 to 0xFFFF is 0 to 65535 in decimal.
        /// </summary>
        const int Parameter_1200_Min_Value = 0x0000;
        const int Parameter_1200_Max_Value = 0xFFFF;
        const Boolean Parameter_1200_Is_In_Hex_Format = true;
        static readonly String Parameter_1200_Remarks = "DTC # 1 To Ignore (In Hex Format)";
        static readonly String[] Parameter_1200_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTC_1_To_Ignore = new Global_Settings_GUI_Parameter(1200, Parameter_1200_Name, Parameter_1200_Type, Parameter_1200_Min_Value, Parameter_1200_Max_Value, Parameter_1200_Is_In_Hex_Format, Parameter_1200_Combo_Items, Parameter_1200_Remarks);

        //Parameter 1201
        const ParamType Parameter_1201_Type = ParamType.Numeric;
        static readonly String Parameter_1201_Name = "DTC 2 To Ignore";
        /// <summary>
        /// The five DTC entries differ only in their ID, name and remark. Their number equals
        /// CAN_ENGINE_MAX_DTC_TO_IGNORE.
        /// </summary>
        const int Parameter_1201_Min_Value = 0x0000;
        const int Parameter_1201_Max_Value = 0xFFFF;
        const Boolean Parameter_1201_Is_In_Hex_Format = true;
        static readonly String Parameter_1201_Remarks = "DTC # 2 To Ignore (In Hex Format)";
        static readonly String[] Parameter_1201_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTC_2_To_Ignore = new Global_Settings_GUI_Parameter(1201, Parameter_1201_Name, Parameter_1201_Type, Parameter_1201_Min_Value, Parameter_1201_Max_Value, Parameter_1201_Is_In_Hex_Format, Parameter_1201_Combo_Items, Parameter_1201_Remarks);

        //Parameter 1202
        const ParamType Parameter_1202_Type = ParamType.Numeric;
        static readonly String Parameter_1202_Name = "DTC 3 To Ignore";
        const int Parameter_1202_Min_Value = 0x0000;
        const int Parameter_1202_Max_Value = 0xFFFF;
        const Boolean Parameter_1202_Is_In_Hex_Format = true;
        static readonly String Parameter_1202_Remarks = "DTC # 3 To Ignore (In Hex Format)";
        static readonly String[] Parameter_1202_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTC_3_To_Ignore = new Global_Settings_GUI_Parameter(1202, Parameter_1202_Name, Parameter_1202_Type, Parameter_1202_Min_Value, Parameter_1202_Max_Value, Parameter_1202_Is_In_Hex_Format, Parameter_1202_Combo_Items, Parameter_1202_Remarks);

        //Parameter 1203
        const ParamType Parameter_1203_Type = ParamType.Numeric;
        static readonly String Parameter_1203_Name = "DTC 4 To Ignore";
        const int Parameter_1203_Min_Value = 0x0000;
        const int Parameter_1203_Max_Value = 0xFFFF;
        const Boolean Parameter_1203_Is_In_Hex_Format = true;
        static readonly String Parameter_1203_Remarks = "DTC # 4 To Ignore (In Hex Format)";
        static readonly String[] Parameter_1203_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTC_4_To_Ignore = new Global_Settings_GUI_Parameter(1203, Parameter_1203_Name, Parameter_1203_Type, Parameter_1203_Min_Value, Parameter_1203_Max_Value, Parameter_1203_Is_In_Hex_Format, Parameter_1203_Combo_Items, Parameter_1203_Remarks);

        //Parameter 1204
        const ParamType Parameter_1204_Type = ParamType.Numeric;
        static readonly String Parameter_1204_Name = "DTC 5 To Ignore";
        const int Parameter_1204_Min_Value = 0x0000;
        const int Parameter_1204_Max_Value = 0xFFFF;
        const Boolean Parameter_1204_Is_In_Hex_Format = true;
        static readonly String Parameter_1204_Remarks = "DTC # 5 To Ignore (In Hex Format)";
        static readonly String[] Parameter_1204_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__DTC_5_To_Ignore = new Global_Settings_GUI_Parameter(1204, Parameter_1204_Name, Parameter_1204_Type, Parameter_1204_Min_Value, Parameter_1204_Max_Value, Parameter_1204_Is_In_Hex_Format, Parameter_1204_Combo_Items, Parameter_1204_Remarks);




        //Parameter 2000
        const ParamType Parameter_2000_Type = ParamType.ComboBox;
        /// <summary>
        /// ComboBox parameters set both min and max to 0. Their selectable values come from the
        /// combo array instead of a numeric range.
        /// </summary>
        static readonly String Parameter_2000_Name = "Classical Canbus BaudRate";
        const int Parameter_2000_Min_Value = 0;
        const int Parameter_2000_Max_Value = 0;
        const Boolean Parameter_2000_Is_In_Hex_Format = false;
        static readonly String Parameter_2000_Remarks = "Defines The Classical Canbus BaudRate ";
        static readonly String[] Parameter_2000_Combo_Items = { "10 k", "20 k", "33.333 k", "50 k", "62.5 k", "83.333 k", "100 k", "125 k", "250 k", "500 k", "1 M", "666667 k" };
        public static readonly Global_Settings_GUI_Parameter Param__Classical_CAN_Baud_Rate = new Global_Settings_GUI_Parameter(2000, Parameter_2000_Name, Parameter_2000_Type, Parameter_2000_Min_Value, Parameter_2000_Max_Value, Parameter_2000_Is_In_Hex_Format, Parameter_2000_Combo_Items, Parameter_2000_Remarks);

        //Parameter 2001
        const ParamType Parameter_2001_Type = ParamType.ComboBox;
        static readonly String Parameter_2001_Name = "FD Canbus BaudRate";
        const int Parameter_2001_Min_Value = 0;
        const int Parameter_2001_Max_Value = 0;
        const Boolean Parameter_2001_Is_In_Hex_Format = false;
        static readonly String Parameter_2001_Remarks = "Defines The FD Canbus BaudRate ";
        /// <summary>
        /// The five FD entries follow the CAN_FD_BAUD_ constants in order, so "500 k" is at
        /// position 4.
        /// </summary>
        static readonly String[] Parameter_2001_Combo_Items = { "1M", "2M", "4M", "5M", "500 k" };
        public static readonly Global_Settings_GUI_Parameter Param__FD_CAN_Baud_Rate = new Global_Settings_GUI_Parameter(2001, Parameter_2001_Name, Parameter_2001_Type, Parameter_2001_Min_Value, Parameter_2001_Max_Value, Parameter_2001_Is_In_Hex_Format, Parameter_2001_Combo_Items, Parameter_2001_Remarks);

        //Parameter 2002
        const ParamType Parameter_2002_Type = ParamType.ComboBox;
        static readonly String Parameter_2002_Name = "Send Odometer Options";
        const int Parameter_2002_Min_Value = 0;
        const int Parameter_2002_Max_Value = 0;
        const Boolean Parameter_2002_Is_In_Hex_Format = false;
        static readonly String Parameter_2002_Remarks = "Defines The Logic To Update StarLink Device Odometer Value ";
        /// <summary>
        /// There are eight odometer options. Positions 0 to 3 are totals at 1 km, 100 m, 10 m and 1
        /// m, and positions 4 to 7 are trips at the same four resolutions, so positions n and n + 4
        /// share a resolution.
        /// </summary>
        static readonly String[] Parameter_2002_Combo_Items = { "1 Km Total", "100 m Total", "10 m Total", "1 m Total", "1 Km Trip", "100 m Trip", "10 m Trip", "1 m Trip" };
        public static readonly Global_Settings_GUI_Parameter Param__Send_Odometer_Options = new Global_Settings_GUI_Parameter(2002, Parameter_2002_Name, Parameter_2002_Type, Parameter_2002_Min_Value, Parameter_2002_Max_Value, Parameter_2002_Is_In_Hex_Format, Parameter_2002_Combo_Items, Parameter_2002_Remarks);

        //Parameter 2003
        const ParamType Parameter_2003_Type = ParamType.ComboBox;
        static readonly String Parameter_2003_Name = "OBD ECU Address Options";
        const int Parameter_2003_Min_Value = 0;
        const int Parameter_2003_Max_Value = 0;
        const Boolean Parameter_2003_Is_In_Hex_Format = false;
        static readonly String Parameter_2003_Remarks = "Defines The Logic To Update StarLink Device Odometer Value ";
        /// <summary>
        /// There are eleven ECU address options. Position 0 scans automatically, and positions 1 to
        /// 10 each fix one address from 0x07DE to 0x07E7, so position n ≥ 1 names address 0x07DD +
        /// n; for example, position 3 gives 0x07E0.
        /// </summary>
        static readonly String[] Parameter_2003_Combo_Items = { "Automatic Scan", "Only 0x07DE", "Only 0x07DF", "Only 0x07E0", "Only 0x07E1", "Only 0x07E2", "Only 0x07E3", "Only 0x07E4", "Only 0x07E5", "Only 0x07E6", "Only 0x07E7" };
        public static readonly Global_Settings_GUI_Parameter Param__OBD_ECU_Address_Options = new Global_Settings_GUI_Parameter(2003, Parameter_2003_Name, Parameter_2003_Type, Parameter_2003_Min_Value, Parameter_2003_Max_Value, Parameter_2003_Is_In_Hex_Format, Parameter_2003_Combo_Items, Parameter_2003_Remarks);

        //Parameter 2004
        const ParamType Parameter_2004_Type = ParamType.ComboBox;
        static readonly String Parameter_2004_Name = "Carbon Credit Working Mode";
        const int Parameter_2004_Min_Value = 0;
        const int Parameter_2004_Max_Value = 0;
        const Boolean Parameter_2004_Is_In_Hex_Format = false;
        static readonly String Parameter_2004_Remarks = "Define The Carbon Credit Module Working Mode ";
        /// <summary>
        /// There are four carbon credit modes: position 0 is disabled, and positions 1 to 3 are the
        /// active modes.
        /// </summary>
        static readonly String[] Parameter_2004_Combo_Items = { "CC Disabled", "CC Voltage And Current", "CC Instant Power", "CC Accumulated Power" };
        public static readonly Global_Settings_GUI_Parameter Param__Carbon_Credit_Working_Mode = new Global_Settings_GUI_Parameter(2004, Parameter_2004_Name, Parameter_2004_Type, Parameter_2004_Min_Value, Parameter_2004_Max_Value, Parameter_2004_Is_In_Hex_Format, Parameter_2004_Combo_Items, Parameter_2004_Remarks);

        //Parameter 3000
        const ParamType Parameter_3000_Type = ParamType.CheckBox;
        /// <summary>
        /// Checkbox parameters from 3000 onward also set min and max to 0 and pass null combo
        /// items, as every checkbox below does.
        /// </summary>
        static readonly String Parameter_3000_Name = "Send Parameters In Trip End";
        const int Parameter_3000_Min_Value = 0;
        const int Parameter_3000_Max_Value = 0;
        const Boolean Parameter_3000_Is_In_Hex_Format = false;
        static readonly String Parameter_3000_Remarks = "Report All CAN Engine Parameters When Trip Ended";
        static readonly String[] Parameter_3000_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Params_In_Trip_End = new Global_Settings_GUI_Parameter(3000, Parameter_3000_Name, Parameter_3000_Type, Parameter_3000_Min_Value, Parameter_3000_Max_Value, Parameter_3000_Is_In_Hex_Format, Parameter_3000_Combo_Items, Parameter_3000_Remarks);

        //Parameter 3001
        const ParamType Parameter_3001_Type = ParamType.CheckBox;
        static readonly String Parameter_3001_Name = "Send Histograms In Trip End";
        const int Parameter_3001_Min_Value = 0;
        const int Parameter_3001_Max_Value = 0;
        const Boolean Parameter_3001_Is_In_Hex_Format = false;
        static readonly String Parameter_3001_Remarks = "Report All CAN Engine Histograms When Trip Ended";
        static readonly String[] Parameter_3001_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Histograms_In_Trip_End = new Global_Settings_GUI_Parameter(3001, Parameter_3001_Name, Parameter_3001_Type, Parameter_3001_Min_Value, Parameter_3001_Max_Value, Parameter_3001_Is_In_Hex_Format, Parameter_3001_Combo_Items, Parameter_3001_Remarks);

        //Parameter 3002
        const ParamType Parameter_3002_Type = ParamType.CheckBox;
        static readonly String Parameter_3002_Name = "Send Parameters When Rule Occures";
        const int Parameter_3002_Min_Value = 0;
        const int Parameter_3002_Max_Value = 0;
        const Boolean Parameter_3002_Is_In_Hex_Format = false;
        static readonly String Parameter_3002_Remarks = "Report All CAN Engine Parameters When Rule Occures";
        static readonly String[] Parameter_3002_Combo_Items = null;
        /// <summary>
        /// Parameters 3002 and 3003 match device messages 406 and 415 by name, which report
        /// parameter values after a rule and after a fault code.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Report_Params_When_Rule_Occures = new Global_Settings_GUI_Parameter(3002, Parameter_3002_Name, Parameter_3002_Type, Parameter_3002_Min_Value, Parameter_3002_Max_Value, Parameter_3002_Is_In_Hex_Format, Parameter_3002_Combo_Items, Parameter_3002_Remarks);

        //Parameter 3003
        const ParamType Parameter_3003_Type = ParamType.CheckBox;
        static readonly String Parameter_3003_Name = "Send Parameters When Fault Code Occures";
        const int Parameter_3003_Min_Value = 0;
        const int Parameter_3003_Max_Value = 0;
        const Boolean Parameter_3003_Is_In_Hex_Format = false;
        static readonly String Parameter_3003_Remarks = "Report All CAN Engine Parameters When Fault Code Occures";
        static readonly String[] Parameter_3003_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Report_Params_When_FaultCode_Occures = new Global_Settings_GUI_Parameter(3003, Parameter_3003_Name, Parameter_3003_Type, Parameter_3003_Min_Value, Parameter_3003_Max_Value, Parameter_3003_Is_In_Hex_Format, Parameter_3003_Combo_Items, Parameter_3003_Remarks);

        //Parameter 3004
        const ParamType Parameter_3004_Type = ParamType.CheckBox;
        static readonly String Parameter_3004_Name = "Cnabus Is In Silent Mode";
        const int Parameter_3004_Min_Value = 0;
        const int Parameter_3004_Max_Value = 0;
        const Boolean Parameter_3004_Is_In_Hex_Format = false;
        static readonly String Parameter_3004_Remarks = "Defines If Device CAN Is Silent Or Not(Send ACK On CAN Network)";
        static readonly String[] Parameter_3004_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Cnabus_Silent_Mode = new Global_Settings_GUI_Parameter(3004, Parameter_3004_Name, Parameter_3004_Type, Parameter_3004_Min_Value, Parameter_3004_Max_Value, Parameter_3004_Is_In_Hex_Format, Parameter_3004_Combo_Items, Parameter_3004_Remarks);

        //Parameter 3005
        const ParamType Parameter_3005_Type = ParamType.CheckBox;
        static readonly String Parameter_3005_Name = "Process Regular Canbus";
        const int Parameter_3005_Min_Value = 0;
        const int Parameter_3005_Max_Value = 0;
        const Boolean Parameter_3005_Is_In_Hex_Format = false;
        static readonly String Parameter_3005_Remarks = "Process Regular CAN Message Recieved From The Car";
        static readonly String[] Parameter_3005_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_Car_Canbus = new Global_Settings_GUI_Parameter(3005, Parameter_3005_Name, Parameter_3005_Type, Parameter_3005_Min_Value, Parameter_3005_Max_Value, Parameter_3005_Is_In_Hex_Format, Parameter_3005_Combo_Items, Parameter_3005_Remarks);

        //Parameter 3006
        const ParamType Parameter_3006_Type = ParamType.CheckBox;
        static readonly String Parameter_3006_Name = "OBD Unit";
        const int Parameter_3006_Min_Value = 0;
        const int Parameter_3006_Max_Value = 0;
        const Boolean Parameter_3006_Is_In_Hex_Format = false;
        static readonly String Parameter_3006_Remarks = "Define If Device Is Functioning As A OBD Unit(Send Special OBD Request,Active Only When Have OBD Parameters)";
        static readonly String[] Parameter_3006_Combo_Items = null;
        /// <summary>
        /// Parameters 3006 and 3007 are separate flags. Both remarks tie them to sending OBD
        /// requests, and 3006's remark adds that it is active only when OBD parameters exist.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__OBD_Unit = new Global_Settings_GUI_Parameter(3006, Parameter_3006_Name, Parameter_3006_Type, Parameter_3006_Min_Value, Parameter_3006_Max_Value, Parameter_3006_Is_In_Hex_Format, Parameter_3006_Combo_Items, Parameter_3006_Remarks);

        //Parameter 3007
        const ParamType Parameter_3007_Type = ParamType.CheckBox;
        static readonly String Parameter_3007_Name = "Process OBD Canbus";
        const int Parameter_3007_Min_Value = 0;
        const int Parameter_3007_Max_Value = 0;
        const Boolean Parameter_3007_Is_In_Hex_Format = false;
        static readonly String Parameter_3007_Remarks = "Process OBD CAN Message Recieved From The Car(Send Also OBD Special Requests To Get The Data)";
        static readonly String[] Parameter_3007_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_Canbus = new Global_Settings_GUI_Parameter(3007, Parameter_3007_Name, Parameter_3007_Type, Parameter_3007_Min_Value, Parameter_3007_Max_Value, Parameter_3007_Is_In_Hex_Format, Parameter_3007_Combo_Items, Parameter_3007_Remarks);

        //Parameter 3008
        const ParamType Parameter_3008_Type = ParamType.CheckBox;
        static readonly String Parameter_3008_Name = "Process J1708 Protocol";
        const int Parameter_3008_Min_Value = 0;
        const int Parameter_3008_Max_Value = 0;
        const Boolean Parameter_3008_Is_In_Hex_Format = false;
        static readonly String Parameter_3008_Remarks = "Define If Device Is Need To Process J1708 Communication";
        static readonly String[] Parameter_3008_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_J1708 = new Global_Settings_GUI_Parameter(3008, Parameter_3008_Name, Parameter_3008_Type, Parameter_3008_Min_Value, Parameter_3008_Max_Value, Parameter_3008_Is_In_Hex_Format, Parameter_3008_Combo_Items, Parameter_3008_Remarks);

        //Parameter 3009
        const ParamType Parameter_3009_Type = ParamType.CheckBox;
        static readonly String Parameter_3009_Name = "Process OBD KLine";
        const int Parameter_3009_Min_Value = 0;
        const int Parameter_3009_Max_Value = 0;
        const Boolean Parameter_3009_Is_In_Hex_Format = false;
        static readonly String Parameter_3009_Remarks = "Process OBD In KLIne Mode";
        static readonly String[] Parameter_3009_Combo_Items = null;
        /// <summary>
        /// The KLine flag 3009 is one of three OBD mode flags. The other two, VPW and PWM, are
        /// declared at the end of the class as 3900 and 3901.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_KLINE = new Global_Settings_GUI_Parameter(3009, Parameter_3009_Name, Parameter_3009_Type, Parameter_3009_Min_Value, Parameter_3009_Max_Value, Parameter_3009_Is_In_Hex_Format, Parameter_3009_Combo_Items, Parameter_3009_Remarks);

        //Parameter 3010
        const ParamType Parameter_3010_Type = ParamType.CheckBox;
        static readonly String Parameter_3010_Name = "Process Canbus When Ignition State Is Off";
        const int Parameter_3010_Min_Value = 0;
        const int Parameter_3010_Max_Value = 0;
        const Boolean Parameter_3010_Is_In_Hex_Format = false;
        static readonly String Parameter_3010_Remarks = "Define If Device Should Process CAN While Ignition State Is Off";
        static readonly String[] Parameter_3010_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_Canbus_When_Ign_Off = new Global_Settings_GUI_Parameter(3010, Parameter_3010_Name, Parameter_3010_Type, Parameter_3010_Min_Value, Parameter_3010_Max_Value, Parameter_3010_Is_In_Hex_Format, Parameter_3010_Combo_Items, Parameter_3010_Remarks);

        //Parameter 3011
        const ParamType Parameter_3011_Type = ParamType.CheckBox;
        static readonly String Parameter_3011_Name = "Process Canbus While Ignition Is Off In High Speed Mode";
        const int Parameter_3011_Min_Value = 0;
        const int Parameter_3011_Max_Value = 0;
        const Boolean Parameter_3011_Is_In_Hex_Format = false;
        static readonly String Parameter_3011_Remarks = "If Set Device Will Process Canbus While Ignition State Is Off In High Speed Mode(High Power Consumption)";
        static readonly String[] Parameter_3011_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_Canbus_When_Ign_Off_In_High_Speed_Mode = new Global_Settings_GUI_Parameter(3011, Parameter_3011_Name, Parameter_3011_Type, Parameter_3011_Min_Value, Parameter_3011_Max_Value, Parameter_3011_Is_In_Hex_Format, Parameter_3011_Combo_Items, Parameter_3011_Remarks);

        //Parameter 3012
        const ParamType Parameter_3012_Type = ParamType.CheckBox;
        static readonly String Parameter_3012_Name = "Process OBD VIN Number Data";
        const int Parameter_3012_Min_Value = 0;
        const int Parameter_3012_Max_Value = 0;
        const Boolean Parameter_3012_Is_In_Hex_Format = false;
        static readonly String Parameter_3012_Remarks = "Process OBD VIN Data Recieved From CAN(And Also Send Special Event)";
        static readonly String[] Parameter_3012_Combo_Items = null;
        /// <summary>
        /// Parameter 3012 matches VIN_NUMBER_REPORT_MESSAGE 414 by name.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_VIN_Number = new Global_Settings_GUI_Parameter(3012, Parameter_3012_Name, Parameter_3012_Type, Parameter_3012_Min_Value, Parameter_3012_Max_Value, Parameter_3012_Is_In_Hex_Format, Parameter_3012_Combo_Items, Parameter_3012_Remarks);

        //Parameter 3013
        const ParamType Parameter_3013_Type = ParamType.CheckBox;
        static readonly String Parameter_3013_Name = "Process OBD Fault Codes Data";
        const int Parameter_3013_Min_Value = 0;
        const int Parameter_3013_Max_Value = 0;
        const Boolean Parameter_3013_Is_In_Hex_Format = false;
        static readonly String Parameter_3013_Remarks = "Process OBD Fault Codes Data Recieved From CAN(And Also Send Special Event)";
        static readonly String[] Parameter_3013_Combo_Items = null;
        /// <summary>
        /// Parameters 3013, 3014 and 3015 control OBD, FMI and FMS fault code processing. By name,
        /// the device reports these kinds as 413, 419 and 418.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_Fault_Codes = new Global_Settings_GUI_Parameter(3013, Parameter_3013_Name, Parameter_3013_Type, Parameter_3013_Min_Value, Parameter_3013_Max_Value, Parameter_3013_Is_In_Hex_Format, Parameter_3013_Combo_Items, Parameter_3013_Remarks);

        //Parameter 3014
        const ParamType Parameter_3014_Type = ParamType.CheckBox;
        static readonly String Parameter_3014_Name = "Process FMI Fault Codes Data";
        const int Parameter_3014_Min_Value = 0;
        const int Parameter_3014_Max_Value = 0;
        const Boolean Parameter_3014_Is_In_Hex_Format = false;
        static readonly String Parameter_3014_Remarks = "Process FMI Fault Codes Data Recieved From CAN(And Also Send Special Event)";
        static readonly String[] Parameter_3014_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_FMI_Fault_Codes = new Global_Settings_GUI_Parameter(3014, Parameter_3014_Name, Parameter_3014_Type, Parameter_3014_Min_Value, Parameter_3014_Max_Value, Parameter_3014_Is_In_Hex_Format, Parameter_3014_Combo_Items, Parameter_3014_Remarks);

        //Parameter 3015
        const ParamType Parameter_3015_Type = ParamType.CheckBox;
        static readonly String Parameter_3015_Name = "Process FMS Fault Codes Data";
        const int Parameter_3015_Min_Value = 0;
        const int Parameter_3015_Max_Value = 0;
        const Boolean Parameter_3015_Is_In_Hex_Format = false;
        static readonly String Parameter_3015_Remarks = "Process FMS Fault Codes Data Recieved From CAN(And Also Send Special Event)";
        static readonly String[] Parameter_3015_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_FMS_Fault_Codes = new Global_Settings_GUI_Parameter(3015, Parameter_3015_Name, Parameter_3015_Type, Parameter_3015_Min_Value, Parameter_3015_Max_Value, Parameter_3015_Is_In_Hex_Format, Parameter_3015_Combo_Items, Parameter_3015_Remarks);

        //Parameter 3016
        const ParamType Parameter_3016_Type = ParamType.CheckBox;
        static readonly String Parameter_3016_Name = "Process Checking For CAN WakeUps";
        const int Parameter_3016_Min_Value = 0;
        const int Parameter_3016_Max_Value = 0;
        const Boolean Parameter_3016_Is_In_Hex_Format = false;
        static readonly String Parameter_3016_Remarks = "Define If Need To Send Special Event While CAN Is Awake While Ignition State Is Off";
        static readonly String[] Parameter_3016_Combo_Items = null;
        /// <summary>
        /// The wake-up check flag matches CANBUS_WAKEUP_EVENT 420 by name.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Process_Checking_For_CAN_WakeUps = new Global_Settings_GUI_Parameter(3016, Parameter_3016_Name, Parameter_3016_Type, Parameter_3016_Min_Value, Parameter_3016_Max_Value, Parameter_3016_Is_In_Hex_Format, Parameter_3016_Combo_Items, Parameter_3016_Remarks);

        //Parameter 3017
        const ParamType Parameter_3017_Type = ParamType.CheckBox;
        static readonly String Parameter_3017_Name = "Use Binary Protocol";
        const int Parameter_3017_Min_Value = 0;
        const int Parameter_3017_Max_Value = 0;
        const Boolean Parameter_3017_Is_In_Hex_Format = false;
        static readonly String Parameter_3017_Remarks = "Use Enet Binary Protocol";
        static readonly String[] Parameter_3017_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Data_Binary = new Global_Settings_GUI_Parameter(3017, Parameter_3017_Name, Parameter_3017_Type, Parameter_3017_Min_Value, Parameter_3017_Max_Value, Parameter_3017_Is_In_Hex_Format, Parameter_3017_Combo_Items, Parameter_3017_Remarks);


        //Parameter 3018
        const ParamType Parameter_3018_Type = ParamType.CheckBox;
        static readonly String Parameter_3018_Name = "Process Communication On 57600 BaudRate";
        const int Parameter_3018_Min_Value = 0;
        const int Parameter_3018_Max_Value = 0;
        const Boolean Parameter_3018_Is_In_Hex_Format = false;
        static readonly String Parameter_3018_Remarks = "Process Serial Communication In 57600 BaudRate";
        static readonly String[] Parameter_3018_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_Communication_On_57600_BaudRate = new Global_Settings_GUI_Parameter(3018, Parameter_3018_Name, Parameter_3018_Type, Parameter_3018_Min_Value, Parameter_3018_Max_Value, Parameter_3018_Is_In_Hex_Format, Parameter_3018_Combo_Items, Parameter_3018_Remarks);

        //Parameter 3019
        const ParamType Parameter_3019_Type = ParamType.CheckBox;
        static readonly String Parameter_3019_Name = "Send Request For FMS DTCs";
        const int Parameter_3019_Min_Value = 0;
        const int Parameter_3019_Max_Value = 0;
        const Boolean Parameter_3019_Is_In_Hex_Format = false;
        static readonly String Parameter_3019_Remarks = "Send Special Messages On CAN To Request Current FMS DTC's";
        static readonly String[] Parameter_3019_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Request_For_FMS_DTCs = new Global_Settings_GUI_Parameter(3019, Parameter_3019_Name, Parameter_3019_Type, Parameter_3019_Min_Value, Parameter_3019_Max_Value, Parameter_3019_Is_In_Hex_Format, Parameter_3019_Combo_Items, Parameter_3019_Remarks);

        //Parameter 3020
        const ParamType Parameter_3020_Type = ParamType.CheckBox;
        static readonly String Parameter_3020_Name = "Stop Process OBD While Scanner Connected To OBD";
        const int Parameter_3020_Min_Value = 0;
        const int Parameter_3020_Max_Value = 0;
        const Boolean Parameter_3020_Is_In_Hex_Format = false;
        static readonly String Parameter_3020_Remarks = "Stop Sending OBD Requests While Device Found A Connected Scanner";
        static readonly String[] Parameter_3020_Combo_Items = null;
        /// <summary>
        /// Parameter 3020 stops OBD requests while a scanner is connected, and 3021 sends an event
        /// in that case, matching SCANNER_CONNECTED_TO_CAR_EVENT 425 by name.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Stop_Process_OBD_While_Scanner_Connected = new Global_Settings_GUI_Parameter(3020, Parameter_3020_Name, Parameter_3020_Type, Parameter_3020_Min_Value, Parameter_3020_Max_Value, Parameter_3020_Is_In_Hex_Format, Parameter_3020_Combo_Items, Parameter_3020_Remarks);

        //Parameter 3021
        const ParamType Parameter_3021_Type = ParamType.CheckBox;
        static readonly String Parameter_3021_Name = "Send Event While Scanner Connected To Car";
        const int Parameter_3021_Min_Value = 0;
        const int Parameter_3021_Max_Value = 0;
        const Boolean Parameter_3021_Is_In_Hex_Format = false;
        static readonly String Parameter_3021_Remarks = "Send Special Event To The Server While OBD Scanner Connected To Car";
        static readonly String[] Parameter_3021_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Event_While_Scanner_Connected_To_Car = new Global_Settings_GUI_Parameter(3021, Parameter_3021_Name, Parameter_3021_Type, Parameter_3021_Min_Value, Parameter_3021_Max_Value, Parameter_3021_Is_In_Hex_Format, Parameter_3021_Combo_Items, Parameter_3021_Remarks);

        //Parameter 3022
        const ParamType Parameter_3022_Type = ParamType.CheckBox;
        static readonly String Parameter_3022_Name = "Disable Low Power Consumption On CANG Hardware";
        const int Parameter_3022_Min_Value = 0;
        const int Parameter_3022_Max_Value = 0;
        const Boolean Parameter_3022_Is_In_Hex_Format = false;
        static readonly String Parameter_3022_Remarks = "Define If Need To Process Ignition Off Process In Low Power Mode";
        static readonly String[] Parameter_3022_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Disable_Low_Power_Consumption_On_CANG_Hardware = new Global_Settings_GUI_Parameter(3022, Parameter_3022_Name, Parameter_3022_Type, Parameter_3022_Min_Value, Parameter_3022_Max_Value, Parameter_3022_Is_In_Hex_Format, Parameter_3022_Combo_Items, Parameter_3022_Remarks);

        //Parameter 3023
        const ParamType Parameter_3023_Type = ParamType.CheckBox;
        static readonly String Parameter_3023_Name = "Send Event On Ignition Output Activation";
        const int Parameter_3023_Min_Value = 0;
        const int Parameter_3023_Max_Value = 0;
        const Boolean Parameter_3023_Is_In_Hex_Format = false;
        static readonly String Parameter_3023_Remarks = "Define If Need To Send Simple Event To The Server When Ignition Output Activated";
        static readonly String[] Parameter_3023_Combo_Items = null;
        /// <summary>
        /// Parameters 3023 to 3025 match device events 429, 430 and 428 by name, in that order.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Send_Event_On_Ignition_Output_Activation = new Global_Settings_GUI_Parameter(3023, Parameter_3023_Name, Parameter_3023_Type, Parameter_3023_Min_Value, Parameter_3023_Max_Value, Parameter_3023_Is_In_Hex_Format, Parameter_3023_Combo_Items, Parameter_3023_Remarks);

        //Parameter 3024
        const ParamType Parameter_3024_Type = ParamType.CheckBox;
        static readonly String Parameter_3024_Name = "Send Event On Ignition Output DeActivation";
        const int Parameter_3024_Min_Value = 0;
        const int Parameter_3024_Max_Value = 0;
        const Boolean Parameter_3024_Is_In_Hex_Format = false;
        static readonly String Parameter_3024_Remarks = "Define If Need To Send Simple Event To The Server When Ignition Output DeActivated";
        static readonly String[] Parameter_3024_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Event_On_Ignition_Output_DeActivation = new Global_Settings_GUI_Parameter(3024, Parameter_3024_Name, Parameter_3024_Type, Parameter_3024_Min_Value, Parameter_3024_Max_Value, Parameter_3024_Is_In_Hex_Format, Parameter_3024_Combo_Items, Parameter_3024_Remarks);

        //Parameter 3025
        const ParamType Parameter_3025_Type = ParamType.CheckBox;
        static readonly String Parameter_3025_Name = "Send Event On Ignition Output Error";
        const int Parameter_3025_Min_Value = 0;
        const int Parameter_3025_Max_Value = 0;
        const Boolean Parameter_3025_Is_In_Hex_Format = false;
        static readonly String Parameter_3025_Remarks = "Define If Need To Send Simple Event To The Server When Have Ignition Output Error(User Connect Car Igntion Wires Into Device)";
        static readonly String[] Parameter_3025_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Send_Event_On_Ignition_Output_Error = new Global_Settings_GUI_Parameter(3025, Parameter_3025_Name, Parameter_3025_Type, Parameter_3025_Min_Value, Parameter_3025_Max_Value, Parameter_3025_Is_In_Hex_Format, Parameter_3025_Combo_Items, Parameter_3025_Remarks);

        //Parameter 3026
        const ParamType Parameter_3026_Type = ParamType.CheckBox;
        static readonly String Parameter_3026_Name = "Device Is Off";
        const int Parameter_3026_Min_Value = 0;
        const int Parameter_3026_Max_Value = 0;
        const Boolean Parameter_3026_Is_In_Hex_Format = false;
        static readonly String Parameter_3026_Remarks = "Define If Device Is Off (Checked Means That Device Is Off , But Device Will Always Be Available To Get Server Commands Ignoring The State)";
        static readonly String[] Parameter_3026_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Device_Is_Off = new Global_Settings_GUI_Parameter(3026, Parameter_3026_Name, Parameter_3026_Type, Parameter_3026_Min_Value, Parameter_3026_Max_Value, Parameter_3026_Is_In_Hex_Format, Parameter_3026_Combo_Items, Parameter_3026_Remarks);


        //Parameter 3900
        const ParamType Parameter_3900_Type = ParamType.CheckBox;
        /// <summary>
        /// Parameters 3900 and 3901 follow the same checkbox pattern but are numbered apart from
        /// the 3000–3026 run. Initialization order follows their position in the file, not their
        /// ID.
        /// </summary>
        static readonly String Parameter_3900_Name = "Process OBD VPW";
        const int Parameter_3900_Min_Value = 0;
        const int Parameter_3900_Max_Value = 0;
        const Boolean Parameter_3900_Is_In_Hex_Format = false;
        static readonly String Parameter_3900_Remarks = "Process OBD In VPW Mode";
        static readonly String[] Parameter_3900_Combo_Items = null;
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_VPW = new Global_Settings_GUI_Parameter(3900, Parameter_3900_Name, Parameter_3900_Type, Parameter_3900_Min_Value, Parameter_3900_Max_Value, Parameter_3900_Is_In_Hex_Format, Parameter_3900_Combo_Items, Parameter_3900_Remarks);

        //Parameter 3901  
        const ParamType Parameter_3901_Type = ParamType.CheckBox;
        static readonly String Parameter_3901_Name = "Process OBD PWM";
        const int Parameter_3901_Min_Value = 0;
        const int Parameter_3901_Max_Value = 0;
        const Boolean Parameter_3901_Is_In_Hex_Format = false;
        static readonly String Parameter_3901_Remarks = "Process OBD In PWM Mode";
        static readonly String[] Parameter_3901_Combo_Items = null;
        /// <summary>
        /// The last parameter is built, like every other, after its own name, remarks and combo
        /// fields have been initialized.
        /// </summary>
        public static readonly Global_Settings_GUI_Parameter Param__Process_OBD_PWM = new Global_Settings_GUI_Parameter(3901, Parameter_3901_Name, Parameter_3901_Type, Parameter_3901_Min_Value, Parameter_3901_Max_Value, Parameter_3901_Is_In_Hex_Format, Parameter_3901_Combo_Items, Parameter_3901_Remarks);

    }
}

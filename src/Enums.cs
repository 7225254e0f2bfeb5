namespace HouseHeatingTerminal
{
    /// <summary>
    /// State of the link to the terminal. The numbers travel as BackgroundWorker progress values
    /// (MainForm.backgroundWorkerSerialConnection_DoWork), so they must stay as they are.
    /// </summary>
    public enum ConnectionStatus
    {
        Connecting = 0,
        Connected = 1,
        Disconnecting = 2,
        Disconnected = 3,
        ConErr = 4,
        Error = 5
    }

    /// <summary>
    /// Kind of a log entry; MainForm.Log writes a tag for each.
    /// </summary>
    public enum LogType
    {
        Log,
        Error,
        IO_Error,
        Data,
        TimeOut
    }

    /// <summary>
    /// Task byte of a serial frame (index 2).
    /// </summary>
    public enum SCITask : byte
    {
        RING,
        ACK,
        NACK,
        RTX,
        GET,
        SET,
        ANS,
        RST,
        LOCK,
        DISCONN,
        SERGET,
        SERANS,
        SERSET,
        NA,
        ERR,
        FORBIDDEN
    }

    /// <summary>
    /// Register byte of a serial frame (index 3). 4..16 are two-byte readings, 17..23 two-byte
    /// regulator values, 24..27 one-byte states and 28..30 one-byte values.
    /// </summary>
    public enum SCIRegAddress : byte
    {
        NA = 0,
        CLOCK = 1,
        SERIALIZED = 2,
        LM75_1 = 4,
        LM75_2,
        MCP9808_1,
        MCP9808_2,
        MCP9808_3,
        HTU21D_TEMP,
        HTU21D_HUM,
        ROOM_TEMP,
        WATER_OUT_TEMP,
        WATER_RETURN_TEMP,
        AVG_TEMP,
        OUTDOOR_TEMP,
        OUTDOOR_HUM,
        REGULATE_DAY_TEMP = 17,
        REGULATE_NIGHT_TEMP,
        REGULATE_TEMP_HYST,
        REGULATE_WATER_MAX_TEMP,
        REGULATE_WATER_DIFF,
        ON_AVG_TEMP,
        OFF_AVG_TEMP,
        SYST_TYPE = 24,
        HEATER,
        PUMP,
        AUTOSW,
        DAY_START_TIME = 28,
        DAY_END_TIME,
        PUMP_DELAY_TIME
    }
}

/*
 * Codes for logging commands and logged value types; both enums start at 1, so a zero value of
 * either matches no member.
 */
using System;

namespace MotionControlClient
{
    public enum LogCommandType
    {
        StartLogging = 1,
        StopLogging,
        ReadLog,
        ClearLog,
        AddData,
        RemoveData,
        GetCatalog,
        GetEnabledDataIds
    }

    public enum LogDataType
    {
        Int32 = 1,
        Int16,
        Int8,
        Double,
        Bool
    }
}

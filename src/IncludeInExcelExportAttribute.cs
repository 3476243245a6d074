/*
 * Declares a marker attribute with no data, usable on class declarations only.
 */
using System;

namespace Liberty
{
    [AttributeUsage(AttributeTargets.Class)]
    public class IncludeInExcelExportAttribute : Attribute
    {
    }
}

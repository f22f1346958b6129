/*
 * Lists three QBasic data types as enum values.
 */
using EamonDeluxe5Editor.Properties;
using System;
using System.Windows.Forms;

namespace EamonDeluxe5Editor.Dialogs
{
    public enum QBasicDataTypeEnum { String, Integer, Long };
}

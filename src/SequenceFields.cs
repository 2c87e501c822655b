/*
 * Serializable gift sequence: gift entries plus row and column settings of types rowsOrColumns3
 * and rowsOrColumns5.
 */
using System;

[Serializable]
public struct SequenceFields
{
    public GiftInfo[] info;

    public rowsOrColumns3 rowsNum;

    public rowsOrColumns5 columnsNum;
}

/*
 * Defines the enums the viewer control takes and returns, each with its own Guid for the type
 * library. They are passed to the control as their underlying integers, so the numbering below
 * must stay as it is.
 */
using System;
using System.Runtime.InteropServices;

namespace JalreRia
{
    /// <summary>
    /// ViewingType is only read, through the ViewingType property. ViewingTypeError is 0 and the
    /// rest follow as 1, 2 and 3.
    /// </summary>
    [Guid("1C16EFF1-DD21-4176-99EA-B1474C510172")]
    public enum ViewingType
    {
        ViewingTypeError = 0,
        ViewingTypeOutsideIn,
        ViewingTypeCairo,
        ViewingTypePdf
    }

    [Guid("72E450C8-422F-4417-9C8E-9718948D15CE")]
    public enum WindowMode
    {
        WindowModeNone = 0,
        WindowModePreview,
        WindowModeDraft,
        WindowModeNormal
    }

    /// <summary>
    /// Unlike the other enums here, FitMode starts at 1, so FitModeWindow is 1 and FitModeCustom is
    /// 5. default(FitMode) holds 0, which names no member.
    /// </summary>
    [Guid("E6EE3C96-2747-4801-B365-654B3337F3BE")]
    public enum FitMode
    {
        FitModeWindow = 1,
        FitModeHeight,
        FitModeWidth,
        FitModeOriginal,
        FitModeCustom
    }

    [Guid("E1456087-3B56-42CD-BE37-B1D45D255345")]
    public enum SearchType
    {
        SearchTypeCase = 0,
        SearchTypeNoCase,
        SearchTypeWordBeginning
    }

    [Guid("31E37154-33A3-4DD6-88DA-1D611836819E")]
    public enum SearchFrom
    {
        SearchFromTop = 0,
        SearchFromBottom,
        SearchFromCurrent
    }

    [Guid("CD69D243-0CBF-4F26-8435-17F5C627A5F1")]
    public enum SearchDirection
    {
        SearchDirectionForward = 0,
        SearchDirectionBack
    }

    /// <summary>
    /// Rotation90 is 1, Rotation180 is 2 and Rotation270 is 3, and these small integers, not the
    /// degree numbers in the names, are what RotatePage sends.
    /// </summary>
    [Guid("B8334D7D-7CEB-4BA3-A286-E82C4CC0B6E4")]
    public enum PageRotation
    {
        RotationNone = 0,
        Rotation90,
        Rotation180,
        Rotation270,
    }
}

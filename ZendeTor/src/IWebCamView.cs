/*
 * Declares a disposable camera view exposing CapturedImage and a get-only Saved flag.
 */
using System;
using System.Drawing;

namespace ZendeTor
{
    public interface IWebCamView : IDisposable
    {
        Image CapturedImage { get; }
        bool Saved { get; }

        void Initialize();
    }
}

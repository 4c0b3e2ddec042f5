/*
 * Declares a view that loads code-value pairs and raises OnUpdate with CodeAndValueEventArgs.
 */
using CydeVo;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface ICityline
    {
        event EventHandler<CodeAndValueEventArgs> OnUpdate;
        void Initialize();
        void LoadData(List<CodeAndValue> values);
    }
}

/*
 * Wraps a Stats list of ScoreboardStatModelWeb items, which is null until assigned.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class ScoreboardWidgetQueryObj
    {
        public List<ScoreboardStatModelWeb> Stats { get; set; }
    }
}

// Part of the stand-in for the clinic's web API (see Server.cs): the System Setup routes that the
// route table can't express.
//  - "insertordinal": an insert whose record goes last (Ordinal one past the highest); answers the
//    new ID and that Ordinal as a pair (ID, Value), as an exercise weight's insert is read.
//  - "insertlist": one new record for each item of the posted list named by "field" (an object
//    item's fields that hold a value (not null or empty text), a plain value as the "valueField"), with the post's other fields where the
//    item lacks them, and its "fill" fields; an item whose "match" fields a record holds already is
//    passed over (an exercise added to a protocol twice, a tax given to an item twice).
//  - "setmatched": each item of the posted list (named by "field", or posted bare) is merged, as
//    mapped and named by "set", into the records holding its "match" fields, read through the map
//    or else from the post (new ordinals of records that have no ID of their own).
//  - "insertkey": an insert whose "field" (a share's Key) is the new record's ID as text, answered
//    as plain text.
//  - "becomes": the matched records take the posted values that "becomes" names (e.g. NewDescription
//    becomes the Description) in place of the ones they were found by.
//  - "savegiven": a "save" of the fields the post gives: null gives none, and 0 leaves an existing
//    record's field as it is (a visit type's note module: its settings saved without its place).
//  - "acctnoeval": the account numbers of the collection's records that start with the posted
//    Prefix and go on in digits: Code the number after the prefix, Value the account number.
//  - "filledlist": each matched record (a coverage default) answered with the posted fields and the
//    "defaults" it lacks (the carrier's ID, no value), then its "fill" fields from the records that
//    hold its keys (the carrier's value and allowed amount, where it has them) and its "assign" values.
//  - "importshare": the shared note module named by the posted Key becomes a custom module of the
//    location, with its HTML, placeholders, micronotes and their placeholders, listed under the
//    posted NoteModuleRef; answers the new module's ID.
//  - "insertcopies": an insert (filled, answered as "answer" says) that takes along copies of the
//    records of each "children" collection whose "key" field holds the new record's, each added
//    under a new ID to the collection its "to" names, with the "fields" it maps taken from the new
//    record (a location's form made from a template takes the template's fields, its own to edit).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Route
    {
        /// <summary>"becomes": posted field → the record's field it replaces.</summary>
        public Dictionary<string, string> Becomes { get; set; } = new Dictionary<string, string>();
    }

    public partial class Server
    {
        private Tuple<int, string, string> RunSetup(Route route, List<JToken> values, JObject posted, List<JObject> records, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "insertordinal":
                    int last = records.Select(r => (int?)Get(r, "Ordinal") ?? 0).DefaultIfEmpty(0).Max();
                    var added = Insert(route, records, posted, values, null);
                    added["Ordinal"] = last + 1;
                    return Json(new JObject { ["ID"] = added[route.IdField], ["Value"] = last + 1 });
                case "insertlist":
                    foreach (var item in (posted?[route.Field] as JArray ?? new JArray()))
                    {
                        var record = item is JObject o ? new JObject(o.Properties().Where(p => p.Value.Type != JTokenType.Null && !(p.Value.Type == JTokenType.String && (string)p.Value == ""))) : new JObject { [route.ValueField] = item.DeepClone() };
                        foreach (var p in posted.Properties().Where(p => p.Name != route.Field && Get(record, p.Name) == null)) record[p.Name] = p.Value.DeepClone();
                        if (route.Match != null && records.Any(r => route.Match.All(m => Same(Get(r, m), Get(record, m))))) continue;
                        record[route.IdField] = NextId(records, route.IdField);
                        records.Add(Fill(route, record));
                    }
                    return Json(true);
                case "setmatched":
                    foreach (var item in ((route.Field != null ? posted?[route.Field] : values.LastOrDefault()) as JArray ?? new JArray()).OfType<JObject>())
                    {
                        // An item's field counts as mapped (a protocol's ordinals name the exercise as ID), else the post's own (its ProtocolID).
                        Func<string, JToken> held = m => item.Properties().FirstOrDefault(p => (route.Map.TryGetValue(p.Name, out var f) ? f : p.Name).Equals(m, StringComparison.OrdinalIgnoreCase))?.Value ?? posted?[m];
                        foreach (var record in records.Where(r => route.Match.All(m => Same(Get(r, m), held(m)))).ToList())
                        {
                            Merge(route, record, item);
                        }
                    }
                    return Json(true);
                case "becomes":
                    foreach (var record in matches)
                    {
                        foreach (var b in route.Becomes) record[b.Value] = posted[b.Key]?.DeepClone();
                    }
                    return Json(matches.Any());
                case "savegiven":
                    var given = (JObject)posted.DeepClone();
                    foreach (var p in given.Properties().Where(p => p.Value.Type == JTokenType.Null).ToList()) p.Remove();
                    if (!matches.Any()) Insert(route, records, given, values, null);
                    foreach (var p in given.Properties().Where(p => p.Value.Type == JTokenType.Integer && (long)p.Value == 0).ToList()) p.Remove();
                    foreach (var record in matches) Merge(route, record, given);
                    return Json(true);
                case "acctnoeval":
                    string prefix = (string)posted?["Prefix"] ?? "";
                    return Json(new JArray(matches.Select(r => (string)Get(r, route.Field) ?? "")
                        .Where(a => a.Length > prefix.Length && a.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && a.Substring(prefix.Length).All(char.IsDigit))
                        .Distinct().Select(a => new JObject { ["Code"] = a.Substring(prefix.Length), ["Value"] = a })));
                case "insertkey":
                    var kept = Insert(route, records, posted, values, null);
                    kept[route.Field] = kept[route.IdField].ToString();
                    return Tuple.Create(200, (string)kept[route.Field], "text/plain");
                case "insertcopies":
                    var made = Fill(route, Insert(route, records, posted, values, null));
                    foreach (var child in route.Children)
                    {
                        var target = Collection(child.To);
                        foreach (var original in Collection(child.Collection).Where(r => Same(Get(r, child.Key), made[child.Key])).ToList())
                        {
                            var copy = (JObject)original.DeepClone();
                            copy["ID"] = NextId(target);
                            foreach (var field in child.Fields) copy[field.Key] = made[field.Value]?.DeepClone();
                            target.Add(copy);
                        }
                    }
                    return Reply(route, made);
                case "filledlist":
                    return Reply(route, new JArray(matches.Select(r =>
                    {
                        var row = (JObject)r.DeepClone();
                        foreach (var p in posted?.Properties() ?? Enumerable.Empty<JProperty>()) if (Get(row, p.Name) == null) row[p.Name] = p.Value.DeepClone();
                        foreach (var d in route.Defaults) if (Get(row, d.Key) == null) row[d.Key] = d.Value.DeepClone();
                        Assign(route, Fill(route.Fill, row));
                        return row;
                    })));
                case "importshare":
                    return matches.Count == 0 ? Json(0) : Json(ImportShare(matches[0], posted));
            }
            return null;
        }

        private int ImportShare(JObject share, JObject posted)
        {
            var modules = Collection("notemodules");
            int id = NextId(modules);
            modules.Add(new JObject
            {
                ["ID"] = id, ["Description"] = share["Description"], ["SOAP"] = share["SOAP"], ["Custom"] = true, ["IsParent"] = false,
                ["MicroNotes"] = (share["Micronotes"] as JArray)?.Count > 0, ["CanCopyData"] = false, ["Perm"] = false,
                ["User"] = share["User"], ["CreatedBy"] = share["CreatedBy"], ["SharedKey"] = share["Key"], ["Html"] = share["HTML"] ?? ""
            });
            foreach (JObject p in share["Placeholders"] as JArray ?? new JArray())
            {
                var placeholder = (JObject)p.DeepClone();
                placeholder["ID"] = NextId(Collection("notemoduleplaceholders"));
                placeholder["NoteModuleID"] = id;
                Collection("notemoduleplaceholders").Add(placeholder);
            }
            var micronotes = Collection("micronotes");
            var newIds = new Dictionary<string, int>();
            foreach (JObject m in share["Micronotes"] as JArray ?? new JArray())
            {
                var note = (JObject)m.DeepClone();
                note["ID"] = newIds[(string)m["ID"]] = NextId(micronotes);
                note["NoteModuleID"] = id;
                micronotes.Add(note);
            }
            foreach (JObject p in share["MicronotePlaceholders"] as JArray ?? new JArray())
            {
                if (!newIds.TryGetValue((string)p["MicroNoteID"], out int noteId)) continue;
                var placeholder = (JObject)p.DeepClone();
                placeholder["ID"] = NextId(Collection("micronoteplaceholders"));
                placeholder["MicroNoteID"] = noteId;
                Collection("micronoteplaceholders").Add(placeholder);
            }
            Collection("notemodulerefs").Add(new JObject { ["ParentID"] = posted["NoteModuleRef"], ["NoteModuleID"] = id });
            return id;
        }

    }
}

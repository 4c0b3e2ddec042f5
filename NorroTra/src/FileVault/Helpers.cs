/*
 * Static helpers for the file vault. Two of them fetch folder lists through SfBp using the current
 * user's connection string. The others build display text: a description with a file count, and a
 * path made by walking parent links in a folder list from a starting folder up to its root.
 */
using System.Collections.Generic;
using System.Linq;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.FileVault
{
	public static class Helpers
	{
        static IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Passes the user's desktop id and primary flag along; the SfBp instance is disposed after
        /// the call.
        /// </summary>
        public static List<SfFolder> GetAllCategoryFolders(int categoryId, bool checkCanAdd, bool includeArchived)
        {
            using (var bp = new CydeVo.SfBp(TheUser.ConnectionString))
            {
                return bp.GetAllCategoryFolders(TheUser.DesktopUserID, TheUser.IsPrimary, categoryId, checkCanAdd, includeArchived);
            }
        }

        public static List<SfFolder> GetAllEntityFolders(int categoryId, int entityId, bool includeArchived)
        {
            using (var bp = new CydeVo.SfBp(TheUser.ConnectionString))
            {
                return bp.GetAllEntityFolders(categoryId, entityId, includeArchived);
            }
        }

        /// <summary>
        /// ("Invoices", 3) gives "Invoices (3)"; a count of zero or less gives just "Invoices".
        /// </summary>
        public static string FolderDescription(string description, int fileCount)
        {
            return $"{description}{(fileCount > 0 ? $" ({fileCount})" : "")}";
        }

        /// <summary>
        /// Walks up by ID/ParentID when entityTreeId is positive, otherwise by
        /// DefaultEntityTreeID/DefaultParentID. It stops when an id is not found or a parent id is
        /// 0 or less. With folders 5 "Root" (parent 0) and 9 "Bills" (parent 5), an entityTreeId of
        /// 9 collects [Bills, Root] and returns "Root\Bills".
        /// </summary>
        public static string GetPath(List<SfFolder> folders, int defaultEntityTreeId, int entityTreeId)
        {
            int id;
            var list = new List<string>();

            if (entityTreeId > 0)
            {
                id = entityTreeId;
                do
                {
                    var f = folders.Where(x => x.ID == id);
                    if (!f.Any())
                        break;
                    list.Add(f.First().Description);
                    id = f.First().ParentID;
                } while (id > 0);
            }
            else
            {
                id = defaultEntityTreeId;
                do
                {
                    var f = folders.Where(x => x.DefaultEntityTreeID == id);
                    if (!f.Any())
                        break;
                    list.Add(f.First().Description);
                    id = f.First().DefaultParentID;
                } while (id > 0);
            }

            // The start id matched no folder.
            if (list.Count == 0)
                return "";

            var result = "";
            for (var i = list.Count - 1; i >= 0; i--)
                result += (result.Length > 0 ? "\\" : "") + list[i];

            return result;
        }

        /// <summary>
        /// This loop ends only when no folder has the current id, not when the id reaches 0. Parts
        /// are joined with "/" instead of a backslash.
        /// </summary>
        public static string GetPath(List<SfFolder> folders, int categoryId)
        {
            var list = new List<string>();

            var id = categoryId;
            do
            {
                var f = folders.Where(x => x.ID == id);
                if (!f.Any()) break;
                list.Add(f.First().Description);
                id = f.First().ParentID;
            } while (true);

            if (list.Count == 0) return "";

            var result = "";
            for (var i = list.Count - 1; i >= 0; i--)
                result += (result.Length > 0 ? "/" : "") + list[i];

            return result;
        }
    }
}

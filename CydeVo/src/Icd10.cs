/*
 * Holds an ICD-10 entry's Id, Code, short and long descriptions, SnomedCid, SnomedFsn and Ab, all
 * strings that default to null.
 */
namespace CydeVo
{
    public class Icd10
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string ShortDesc { get; set; }
        public string LongDesc { get; set; }
        public string SnomedCid { get; set; }
        public string SnomedFsn { get; set; }
        public string Ab { get; set; }

        public Icd10()
        {
        }
    }
}

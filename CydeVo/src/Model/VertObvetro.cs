namespace CydeVo.Model
{
    /// <summary>
    /// The technique (Obvetro) recorded for one vertebra on a visit.
    /// </summary>
    public class VertObvetro
    {
        public string Vert { get; set; } = "";
        public string Obvetro { get; set; } = "";
    }
}

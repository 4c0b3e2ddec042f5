namespace CydeVo.Model
{
}

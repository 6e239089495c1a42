/*
 * Supplies the public parameterless constructor of the partial ConvertKurikoshi class, which
 * performs no setup of its own.
 */
namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 繰越データの変換以下の両クラスから移行するクラス
    /// Hand.Fendevio.MisogiKurikoshi20110530.Properties.ConvertKurikoshi
    /// Hand.Fendevio.Shohi.Seibi.ConvertKurikoshi
    /// </summary>
    public partial class ConvertKurikoshi
    {
        public ConvertKurikoshi()
        {
        }
    }
}

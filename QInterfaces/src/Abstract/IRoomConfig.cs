/*
 * Per-room settings: a FreePHGPath string, a HUD screen Point and an Alias.
 */
using System.Drawing;

namespace QInterfaces.Abstract
{
    public interface IRoomConfig
    {
        string FreePHGPath { get; set; }
        Point HUDLocation { get; set; }
        string Alias { get; set; }
    }
}

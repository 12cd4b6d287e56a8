using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace gallelia.DradaVik.Plugins.Performance
{
  /// <summary>
  /// Series colors for new performance counters: a random one of a fixed set of distinct chart
  /// colors that no counter uses yet, or any random color once the set is used up.
  /// </summary>
  public static class ColorPalette
  {
    private static readonly Random random = new Random();

    private static readonly Color[] colors =
    {
      Color.FromArgb(0x1F, 0x77, 0xB4), Color.FromArgb(0xFF, 0x7F, 0x0E), Color.FromArgb(0x2C, 0xA0, 0x2C),
      Color.FromArgb(0xD6, 0x27, 0x28), Color.FromArgb(0x94, 0x67, 0xBD), Color.FromArgb(0x8C, 0x56, 0x4B),
      Color.FromArgb(0xE3, 0x77, 0xC2), Color.FromArgb(0x7F, 0x7F, 0x7F), Color.FromArgb(0xBC, 0xBD, 0x22),
      Color.FromArgb(0x17, 0xBE, 0xCF)
    };

    public static Color GetRandomUniqueColor(IEnumerable<Color> usedColors)
    {
      var used = new HashSet<int>(usedColors.Select(c => c.ToArgb()));
      var free = colors.Where(c => !used.Contains(c.ToArgb())).ToList();
      if (free.Count > 0)
        return free[random.Next(free.Count)];
      return Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
    }
  }
}

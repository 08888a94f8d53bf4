using System;
using Com.Refractored;

// Reads the ids a tab strip control uses, and two of its styled attributes as it finds them in its styleable array.
Console.WriteLine($"Layout.psts_tab = 0x{Resource.Layout.psts_tab:x8}");
Console.WriteLine($"Id.psts_tab_title = 0x{Resource.Id.psts_tab_title:x8}");
Console.WriteLine($"Drawable.psts_background_tab = 0x{Resource.Drawable.psts_background_tab:x8}");
var attrs = Resource.Styleable.PagerSlidingTabStrip;
Console.WriteLine($"pstsIndicatorColor: index {Resource.Styleable.PagerSlidingTabStrip_pstsIndicatorColor}, id 0x{attrs[Resource.Styleable.PagerSlidingTabStrip_pstsIndicatorColor]:x8}");
Console.WriteLine($"pstsTextAllCaps: index {Resource.Styleable.PagerSlidingTabStrip_pstsTextAllCaps}, id 0x{attrs[Resource.Styleable.PagerSlidingTabStrip_pstsTextAllCaps]:x8}");

/*
 * Declares one static array of provider types: SparePartsModule followed by the empty
 * BasketModule.
 */
using System;

namespace DCSInstallerMobileApp.SpareParts
{
    public class SparePartsModule
    {
        public static readonly Type[] Providers = { typeof(SparePartsModule), typeof(Basket.BasketModule) };
    }
}

namespace DCSInstallerMobileApp.Basket
{
    public class BasketModule
    {
    }
}

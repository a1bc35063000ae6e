namespace BR180
{
    public static class GlobalDefines
    {
        //
        //  This file holds structures and defines that are used in many different places throughout the software
        //
        public const bool DEBUG = true;
    }

}

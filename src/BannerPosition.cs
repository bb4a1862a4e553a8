/*
 * Lists six screen placements for banners: two edges and four corners.
 */
using UnityEngine;


namespace Plugin
{
    public enum BannerPosition
    {
        Top,
        Bottom,
        TopLeft,       
        TopRight,      
        BottomLeft,    
        BottomRight   
    }

}

/*
 * Holds one set of image byte buffers with profile width, height and a profile object. The copy
 * constructor allocates new arrays and copies each source buffer into them, while a null source or
 * the parameterless constructor yields empty arrays, zero sizes and null profileData.
 */
using System;

namespace Zennenex.LX
{
    internal class ImgDataPair
    {
        public ImgDataPair(ImgDataPair data)
        {
            if (data != null)
            {
                this.profileData = data.profileData;
                // Each buffer is allocated at the source's length and filled with CopyTo, so later
                // writes to one instance's arrays leave the other's unchanged. Every array in a
                // non-null source must itself be non-null, since its Length is read first.
                byte[] array = new byte[data.imgData.Length];
                this.imgData = array;
                data.imgData.CopyTo(array, 0);

                array = new byte[data.profileSourceData.Length];
                this.profileSourceData = array;
                data.profileSourceData.CopyTo(array, 0);

                array = new byte[data.profilePixelData.Length];
                this.profilePixelData = array;
                data.profilePixelData.CopyTo(array, 0);

                array = new byte[data.intensityData.Length];
                this.intensityData = array;
                data.intensityData.CopyTo(array, 0);

                this.profileWidth = data.profileWidth;
                this.profileHeight = data.profileHeight;
            }
            else
            {
                // A null source gives the same empty state as the parameterless constructor
                // instead of throwing.
                this.imgData = new byte[0];
                this.profileSourceData = new byte[0];
                this.profilePixelData = new byte[0];
                this.intensityData = new byte[0];
                this.profileWidth = 0;
                this.profileHeight = 0;
                this.profileData = null;
            }
        }

        public ImgDataPair()
        {
            this.imgData = new byte[0];
            this.profileSourceData = new byte[0];
            this.profilePixelData = new byte[0];
            this.intensityData = new byte[0];
            this.profileWidth = 0;
            this.profileHeight = 0;
            this.profileData = null;
        }

        public ProfileImageData profileData;
        public byte[] imgData;
        public byte[] profileSourceData;
        public byte[] profilePixelData;
        public byte[] intensityData;
        public int profileHeight;
        public int profileWidth;
    }
}

/*
 * Loads images from resources embedded in the executing assembly, serves them by zero-based
 * position in order of adding, and disposes them all at once.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Reflection;

namespace RalroRa.Images
{
	public class ImageCollection : IDisposable
	{
		private ArrayList _images = new ArrayList();

		public ImageCollection()
		{
		}

		public void AddImage( string resourceIdentifier )
		{
			Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream( resourceIdentifier );

			int index = _images.Add( Image.FromStream(s) );

			s.Close();
		}

		public void Dispose()
		{
			foreach( var entry in _images )
			{
				Image image = (Image)entry;

				image.Dispose();
			}

			// Clearing means later lookups throw instead of returning disposed images.
			_images.Clear();
		}

		public Image this[ int index ]
		{
			get
			{
				// With three images, only 0 to 2 pass.
				if( (index >= 0) && (index < _images.Count) )
				{
					Image image = _images[ index ] as Image;

					return( image );
				}
				else
				{
					throw( new Exception( SRes.Common.ErrImageOutOfRange ) );
				}
			}
		}
	}
}

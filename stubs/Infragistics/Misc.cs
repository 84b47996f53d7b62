// Stand-in for the Infragistics control suite (Infragistics.Win.Misc): UltraButton is a plain Windows Forms
// button (so it serves as AcceptButton and CancelButton) that shows the image of its Appearance.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private Infragistics.Win.Appearance _appearance;
        private Size _imageSize = new Size(16, 16);

        public UltraButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance = new Infragistics.Win.Appearance();
        }

        public Infragistics.Win.Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                if (_appearance != null)
                {
                    _appearance.Changed -= Appearance_Changed;
                }
                _appearance = value ?? new Infragistics.Win.Appearance();
                _appearance.Changed += Appearance_Changed;
                ShowImage();
            }
        }

        public Size ImageSize
        {
            get { return _imageSize; }
            set
            {
                _imageSize = value;
                ShowImage();
            }
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            ShowImage();
        }

        private void ShowImage()
        {
            Image image = _appearance.Image as Image;
            Image = image == null || _imageSize.IsEmpty ? image : new Bitmap(image, _imageSize);
        }
    }
}

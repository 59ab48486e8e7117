/*
 * Edits the camera list read from Setup.ini in the working directory. The list box holds the
 * WebCam objects, shown by their description, and selecting one copies its values into the edit
 * fields. Edits stay in the fields until buChange writes them into that object or buCancel reloads
 * them from it. Only the save button writes the whole list back to the file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WebCamDeskLib;

namespace WebCamDesk
{
    public partial class FrmEditList : Form
    {
        private WebCamList fWebCamList;
        /// <summary>
        /// Null until a camera is first selected.
        /// </summary>
        private WebCam fActiveCam;
        private string fFileName = String.Empty;

        public FrmEditList()
        {
            InitializeComponent();
        }

        private void FrmEditList_Load(object sender, EventArgs e)
        {
            fWebCamList = new WebCamList("Setup.ini");
            this.lbCams.Items.Clear();
            foreach (WebCam w in fWebCamList.WebCams)
            {
                this.lbCams.Items.Add(w);
            }
        }

        private void FillEditFields(WebCam aWebCam)
        {
            edDesc.Text = aWebCam.Description;
            edAdr.Text = aWebCam.Adress;
            edPicSize.Text = aWebCam.PicSize;
            edRating.Text = aWebCam.Rating.ToString();
            // The box accepts 0 to int.MaxValue, so a negative refresh time throws here, and the
            // cast back in ChangeCamData always fits.
            edRefreshtime.Value = aWebCam.Refresh;
            edLand.Text = aWebCam.Land;
            edOrt.Text = aWebCam.Ort;
            cbDisplay.Checked = aWebCam.Active;
        }

        private void ChangeCamData(WebCam aWebCam)
        {
            aWebCam.Description = edDesc.Text;
            aWebCam.Adress = edAdr.Text;
            aWebCam.PicSize = edPicSize.Text;
            int rating;
            // A rating that is not a whole number keeps the old value.
            if (int.TryParse(edRating.Text, out rating)) aWebCam.Rating = rating;
            aWebCam.Refresh = (int)edRefreshtime.Value;
            aWebCam.Land = edLand.Text;
            aWebCam.Ort = edOrt.Text;
            aWebCam.Active = cbDisplay.Checked;
        }


        private void lbCams_SelectedValueChanged(object sender, EventArgs e)
        {
            // The list box items are the cameras themselves.
            fActiveCam = (WebCam)this.lbCams.SelectedItem;
            FillEditFields(fActiveCam);
        }

        private void buChange_Click(object sender, EventArgs e)
        {
            // Does nothing while no camera has been selected.
            if (this.fActiveCam != null) ChangeCamData(this.fActiveCam);
        }

        private void buCancel_Click(object sender, EventArgs e)
        {
            if (this.fActiveCam != null) FillEditFields(this.fActiveCam);
        }

        private void buNewCam_Click(object sender, EventArgs e)
        {
            // The same object goes into both the model list and the list box, which keeps them in
            // step; the new entry is not selected.
            this.lbCams.Items.Add(this.fWebCamList.AddWebCam());
        }

        private void buSaveAll_Click(object sender, EventArgs e)
        {
            fWebCamList.SaveList("Setup.ini");
        }
    }
}

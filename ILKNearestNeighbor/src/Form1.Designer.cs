namespace ILKNearestNeighbor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            OpenWire.Proxy.SourcePin sourcePin1 = new OpenWire.Proxy.SourcePin();
            OpenWire.Proxy.SinkPin sinkPin1 = new OpenWire.Proxy.SinkPin();
            Ixvotix.BasicLab.Threading threading6 = new Ixvotix.BasicLab.Threading();
            Ixvotix.BasicLab.ThreadingQueue threadingQueue8 = new Ixvotix.BasicLab.ThreadingQueue();
            OpenWire.Proxy.SinkPin sinkPin2 = new OpenWire.Proxy.SinkPin();
            this.kNearestNeighbor1 = new Ixvotix.IntelligenceLab.KNearestNeighbor( this.components );
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.kNearestNeighbor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kNearestNeighbor1
            // 
            this.kNearestNeighbor1.ClassOutputPin = sourcePin1;
            this.kNearestNeighbor1.InputPin = sinkPin1;
            threadingQueue8.Size = ((uint)(15u));
            threading6.Queue = threadingQueue8;
            this.kNearestNeighbor1.Threading = threading6;
            this.kNearestNeighbor1.TrainingInputPin = sinkPin2;
            this.kNearestNeighbor1.Result += new Ixvotix.IntelligenceLab.KNearestNeighborResultEvent( this.kNearestNeighbor1_Result );
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point( 12, 12 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 75, 23 );
            this.button1.TabIndex = 0;
            this.button1.Text = "Run";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point( 12, 41 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 500, 500 );
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 525, 554 );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.button1 );
            this.Name = "Form1";
            this.Text = "K Nearest Neighbor demo";
            ((System.ComponentModel.ISupportInitialize)(this.kNearestNeighbor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout( false );
        }

        #endregion

        private Ixvotix.IntelligenceLab.KNearestNeighbor kNearestNeighbor1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}

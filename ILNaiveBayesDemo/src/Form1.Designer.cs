namespace ILNaiveBayesDemo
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            OpenWire.Proxy.SourcePin sourcePin2 = new OpenWire.Proxy.SourcePin();
            Ixvotix.BasicLab.Threading threading1 = new Ixvotix.BasicLab.Threading();
            Ixvotix.BasicLab.ThreadingQueue threadingQueue1 = new Ixvotix.BasicLab.ThreadingQueue();
            OpenWire.Proxy.SinkPin sinkPin2 = new OpenWire.Proxy.SinkPin();
            this.button1 = new System.Windows.Forms.Button();
            this.naiveBayes1 = new Ixvotix.IntelligenceLab.NaiveBayes( this.components );
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.naiveBayes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Run";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // naiveBayes1
            // 
            this.naiveBayes1.ClassOutputPin = sourcePin1;
            this.naiveBayes1.InputPin = sinkPin1;
            this.naiveBayes1.OutputPin = sourcePin2;
            threadingQueue1.Size = ((uint)(15u));
            threading1.Queue = threadingQueue1;
            this.naiveBayes1.Threading = threading1;
            this.naiveBayes1.TrainingInputPin = sinkPin2;
            this.naiveBayes1.Result += new Ixvotix.IntelligenceLab.NaiveBayesResultEvent(this.naiveBayes1_Result);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 500);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 552);
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.button1 );
            this.Name = "Form1";
            this.Text = "Naive Bayes demo";
            ((System.ComponentModel.ISupportInitialize)(this.naiveBayes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button1;
        private Ixvotix.IntelligenceLab.NaiveBayes naiveBayes1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

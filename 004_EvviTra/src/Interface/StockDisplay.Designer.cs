namespace EvviTra.Interface
{
    partial class StockDisplay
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
            // Managed components are released only when called from Dispose(), not from a
            // finalizer; base.Dispose runs either way.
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
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            this.chart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chart1.Axis.PE = paintElement1;
            this.chart1.Axis.X.Extent = 38;
            this.chart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X.LineThickness = 1;
            this.chart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.X.MajorGridLines.Visible = true;
            this.chart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.X.MinorGridLines.Visible = false;
            this.chart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.X.Visible = true;
            this.chart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.X2.Labels.Visible = false;
            this.chart1.Axis.X2.LineThickness = 1;
            this.chart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.X2.MajorGridLines.Visible = true;
            this.chart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.X2.MinorGridLines.Visible = false;
            this.chart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.X2.Visible = false;
            this.chart1.Axis.Y.Extent = 41;
            this.chart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y.LineThickness = 1;
            this.chart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Y.MajorGridLines.Visible = true;
            this.chart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Y.MinorGridLines.Visible = false;
            this.chart1.Axis.Y.TickmarkInterval = 50;
            this.chart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Y.Visible = true;
            this.chart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Y2.Labels.Visible = false;
            this.chart1.Axis.Y2.LineThickness = 1;
            this.chart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Y2.MajorGridLines.Visible = true;
            this.chart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Y2.MinorGridLines.Visible = false;
            this.chart1.Axis.Y2.TickmarkInterval = 50;
            this.chart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Y2.Visible = false;
            this.chart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z.Labels.Visible = false;
            this.chart1.Axis.Z.LineThickness = 1;
            this.chart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Z.MajorGridLines.Visible = true;
            this.chart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Z.MinorGridLines.Visible = false;
            this.chart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Z.Visible = false;
            this.chart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z2.Labels.ItemFormatString = "";
            this.chart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart1.Axis.Z2.Labels.Visible = false;
            this.chart1.Axis.Z2.LineThickness = 1;
            this.chart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Z2.MajorGridLines.Visible = true;
            this.chart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart1.Axis.Z2.MinorGridLines.Visible = false;
            this.chart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart1.Axis.Z2.Visible = false;
            this.chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart1.ColorModel.AlphaLevel = ((byte)(150));
            this.chart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearGradient;
            this.chart1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Effects.Effects.Add(new Infragistics.UltraChart.Resources.Appearance.GradientEffect());
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(979, 601);
            this.chart1.TabIndex = 7;
            this.chart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // StockDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 601);
            this.Controls.Add(this.chart1);
            this.Name = "StockDisplay";
            this.Text = "StockDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The StockDisplay constructor overrides several of these chart settings.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart chart1;
    }
}

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Serializers;
using PFGraphics = Infragistics.UltraChart.Core.Graphics;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Version;
using Infragistics.UltraChart.Core.Graphics;
using System.Runtime.Serialization; //for ISerializable
using Infragistics.UltraChart.Shared;
using Infragistics.Win.UltraWinChart.WinChartHelper;
using Infragistics.Win.UltraWinChart.WinChartHelper.Shared;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// UltraChart is a UserControl which provides high performance, cross platform integration and high fidelity charting capabilities.
	/// </summary>
	public partial class UltraChart : UserControl, IChartComponent, ISupportInitialize, ISupportPresetSerialization, IUltraLicensedComponent
	{

        #region SplineAreaChart3D

        /// <summary>
        /// A Three-dimensional representation of the <see cref="Infragistics.UltraChart.Shared.Styles.ChartType.SplineArea"/> chart type.  
        /// Data Sources with multiple data series are plotted involving a category axis and a value axis.  
        /// The area filled in under each Spline represents its contribution to a 3D surface.
        /// </summary>
        [LocalizedDescription("SR_SplineAreaChart3D")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [TypeConverter( typeof(ExpandableObjectConverter) )]
        [PersistenceMode( PersistenceMode.InnerProperty )]
        public Infragistics.UltraChart.Resources.Appearance.SplineAreaChart3DAppearance SplineAreaChart3D
        {
            get
            {
                // The slot is indexed by the ChartType value, so each chart type owns one entry in
                // chartTypeAppearance and this property shares it with any other code using that
                // index.
                return (SplineAreaChart3DAppearance)(this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineAreaChart3D]);
            }
            set
            {
                // A null assignment is replaced by a fresh default appearance, so the getter never
                // hands back null and the ShouldSerialize and Reset methods below can call into it
                // without a check.
                if ( value == null )
                    value = new SplineAreaChart3DAppearance( this );
                this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineAreaChart3D] = value;
                // SetComponent runs after storing so the appearance points back at this chart,
                // including one created elsewhere and assigned here; the cast in the getter relies
                // on the slot holding this exact type.
                this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineAreaChart3D].SetComponent( this );
                ( (IChartComponent)this ).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.LayerLevelCache ); 
            }
        }
        
        /// <summary>
        /// Determines whether the <see cref="SplineAreaChart3D"/> should be serialized.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        protected virtual bool ShouldSerializeSplineAreaChart3D()
        {
            // Defers to the appearance, so the designer writes this property only when the
            // appearance reports a change from its defaults.
            return this.SplineAreaChart3D.ShouldSerialize();
        }

        /// <summary>
        /// Resets the <see cref="SplineAreaChart3D"/> to default settings.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public virtual void ResetSplineAreaChart3D()
        {
            // Resets the existing appearance in place rather than replacing it, so the component
            // link set by the setter is kept.
            this.SplineAreaChart3D.Reset();
        }
		#endregion //SplineAreaChart3D

        #region SplineChart3D

        /// <summary>
        /// A Three-dimensional representation of the <see cref="Infragistics.UltraChart.Shared.Styles.ChartType.SplineChart"/> chart type.  
        /// Data Sources with multiple data series are plotted involving a category axis and a value axis.  
        /// Each series is represented by a Spline.
        /// </summary>
        [LocalizedDescription("SR_SplineChart3D")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [TypeConverter( typeof(ExpandableObjectConverter) )]
        [PersistenceMode( PersistenceMode.InnerProperty )]
		public Infragistics.UltraChart.Resources.Appearance.SplineChart3DAppearance SplineChart3D
        {
            get
            {
                return (SplineChart3DAppearance)(this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineChart3D]);
            }
            set
            {
                // Same null rule as the spline area setter: null becomes a new default appearance
                // bound to this chart.
                if ( value == null )
                    value = new SplineChart3DAppearance( this );
                this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineChart3D] = value;
                // Rebinds the stored appearance to this chart before the layer cache is
                // invalidated, so the redraw sees the linked object.
                this.chartTypeAppearance[(int)Infragistics.UltraChart.Shared.Styles.ChartType.SplineChart3D].SetComponent( this );
                ( (IChartComponent)this ).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.LayerLevelCache ); 
            }
        }
        
        /// <summary>
        /// Determines whether the <see cref="SplineChart3D"/> should be serialized.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        protected virtual bool ShouldSerializeSplineChart3D()
        {
            return this.SplineChart3D.ShouldSerialize();
        }

        /// <summary>
        /// Resets the <see cref="SplineChart3D"/> to default settings.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public virtual void ResetSplineChart3D()
        {
            this.SplineChart3D.Reset();
        }
        #endregion //SplineChart3D

		#region SmoothingMode

		/// <summary>
		/// Used to enable the Anti-aliasing of the lines and surface rendered.
		/// </summary>
		[LocalizedDescription("SR_20063_19")]
		[DefaultValue(SmoothingMode.AntiAlias)]
        public virtual SmoothingMode SmoothingMode
        {
            get
            {
                return this._SmoothingMode;
            }
            set
            {
                this._SmoothingMode = value;
                // Changing the smoothing mode forces the layers to redraw so the new anti-aliasing
                // setting takes effect on the next paint.
                this.InvalidateLayers();
            }
        }

        #endregion //SmoothingMode

        #region Event Constants

        /// <summary>
        /// Each key is a distinct object instance used only for its identity, so no two events can
        /// share an entry in an event handler list.
        /// </summary>
        static readonly object EVENT_INVALIDDATARECEIVED = new object();
        static readonly object EVENT_CHARTDATACLICKED = new object();
        static readonly object EVENT_CHARTDATADOUBLECLICKED = new object();
        static readonly object EVENT_SCROLLING = new object();
        static readonly object EVENT_SCALING = new object();
        static readonly object EVENT_DRILLEDDOWN = new object();
        static readonly object EVENT_DATAITEMOVER = new object();
        static readonly object EVENT_DATAITEMOUT = new object();
        static readonly object EVENT_CHART3DTRANSFORMED = new object();
        static readonly object EVENT_INTERPOLATEVALUES = new object();
        static readonly object EVENT_CHARTTYPECHANGED = new object();
        static readonly object EVENT_FILLSCENEGRAPH = new object();
        static readonly object EVENT_UPDATED = new object();

        #endregion
	}

	/// <summary>
	/// Utiltiy class used by the Hit Test API for proper mouse position mapping.
	/// </summary>
	/// <remarks>
	/// <p class="body">Not every point of a nearby 
	/// transformed primitive maps the mouse position to a valid "cell" within the provided
	/// primitive.  Specifically, that mouse position may be contained in multiple transformed primitives.  
	/// A point may be associated with a
	/// particular primitive (or its transformed primitive), yet might not map
	/// to it given a reverse mapping (mouse point -> element).  Such anomalies are due
	/// to rounding errors, or simply sample clusters produced when we scale up
	/// elements to a larger resolution. When we scale back down, some sample
	/// points are dropped.</p> 
	/// <p class="body">Therefore, to ensure appropriate mappings between 
	/// primitives and mouse positions, each transformed primitive will produce
	/// a convex polygon (a convex hull).  A pixel is only associated with a particular
	/// element if it is inclusive of the corresponding hull.  This class
	/// provides the utilities for testing such inclusions.</p>
	/// </remarks>
    public class ReverseHitTest
    {

        private System.Drawing.Point[] _Hull;
        private Infragistics.UltraChart.Core.Primitives.Primitive _Primitive;
        private System.Drawing.Point _Center;
        private System.Drawing.Point _ExclusivePoint;

        /// <summary>
        /// Creates an instance for the given hull and primitive.
        /// </summary>
        public ReverseHitTest( System.Drawing.Point[] hull,
            Infragistics.UltraChart.Core.Primitives.Primitive p )
        {
            // Primitive is set before Hull, but the two are independent; the Hull setter fills in
            // Center.
            this.Primitive = p;
            this.Hull = hull;
        }

        /// <summary>
        /// A hull is a convex polygon representing the area in which the main primitive
        /// will receive its associated pixels from the mouse.  No other primitives
        /// will maintain an associated with the enclosed set of pixels.
        /// </summary>
        public System.Drawing.Point[] Hull
        {
            get { return this._Hull; }
            set
            {
                this._Hull = value;

                // A null or empty hull leaves the previous center untouched, which also avoids
                // dividing by zero.
                if (_Hull != null && _Hull.Length > 0)
                {
                    // The center is rebuilt from zero each time so a new hull does not add onto
                    // the old sum.
                    _Center = Point.Empty;

                    // Coordinates are summed in int, so very large or very many points could
                    // overflow before the division.
                    foreach (Point p in _Hull)
                    {
                        _Center.X += p.X;
                        _Center.Y += p.Y;
                    }

                    // Integer division truncates toward zero: points (0,0), (3,0), (3,3) sum to
                    // (6,3) and give a center of (2,1).
                    _Center.X /= _Hull.Length;
                    _Center.Y /= _Hull.Length;
                }
            }
        }

        /// <summary>
        /// The associated transformed primitive which corresponds with the hull.
        /// </summary>
        public Infragistics.UltraChart.Core.Primitives.Primitive Primitive
        {
            get { return this._Primitive; }
            set { this._Primitive = value; }
        }

        /// <summary>
        /// What is the center (average) of the hull?
        /// </summary>
        public System.Drawing.Point Center
        {
            get { return _Center; }
            // Center can be set directly, and that value stays until the Hull is next assigned
            // with at least one point.
            set { _Center = value; }
        }

        /// <summary>
        /// A pixel which maps logically to the <see cref="Primitive"/> of this instance.
        /// </summary>
        public System.Drawing.Point ExclusivePoint
        {
            get { return _ExclusivePoint; }
            // Stored as given; nothing in this class checks that the point lies inside the hull.
            set { _ExclusivePoint = value; }
        }
    }

}

using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing.Design;

// The following simple WebControl demonstrates all the basics for implementing
// a WebControl and exposing properties in the Properties Window editor. To test
// this control, build the control library and add the assembly to the toolbox
// in VS.NET with the Browse button. Then the ListLabelWebViewer will appear as a new
// item in the toolbox that can be dragged onto a Web Form. This control can also
// be added to the toolbox by right-clicking in the toolbox and picking "Customize Toolbox".

namespace evrilix.ListLabel13
{
	[ DefaultProperty("FileURL"),
	ToolboxData("<{0}:ListLabelWebViewer runat=server></{0}:ListLabelWebViewer>")]
	public class ListLabelWebViewer : System.Web.UI.WebControls.WebControl
	{
		public ListLabelWebViewer() : 
			base()
		{
			// ViewState is still empty during construction, so this check is always true and the
			// defaults below are seeded on every instance; values restored later from view state
			// or set from page attributes overwrite them.
			if (ViewState["IsInit"] == null) 
			{
				ViewState["FileURL"] = "";
				ViewState["CabFileURL"] = "cmll13v.cab";
				ViewState["CabFileVersion"] = "13,0,0,0";
				ViewState["ActiveXNotSupportedText"] = "<p>It seems as if you have ActiveX support disabled in your Browser's security page.</p>";
				ViewState["ToolBarEnabled"] = true;
				// The cast to Unit makes a pixel unit, so the Width and Height getters can cast
				// back without a null check; clearing either key in ViewState would make its
				// getter throw.
				ViewState["Width"] = (Unit)400;
				ViewState["Height"] = (Unit)300;
				// Every key a getter casts to bool or Unit must be seeded here. A missing entry
				// would make the string getters return null and the bool and Unit getters throw.
				ViewState["IsInit"] = true;
				ViewState["ShowThumbnails"] = true;
			}

		}

		/// <summary>
		/// Gets or sets the URL of the LL file to display
		/// in the InfoViewer
		/// </summary>
		[ CategoryAttribute("Viewer"),
		DefaultValue(""),
		PersistenceMode(PersistenceMode.Attribute),
		Description("URL to a List & Label file (*.LL)") ]
		public string FileURL 
		{
			get 
			{    
				return (string) ViewState["FileURL"];
			}
			set {
				ViewState["FileURL"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the URL of the InfoViewer's CAB file
		/// </summary>
		[CategoryAttribute("Viewer"), 
		PersistenceMode(PersistenceMode.Attribute),
		Description("URL to the Viewer CAB file"),
		DefaultValue("cmll13v.cab")]
		public string CabFileURL 
		{
			get 
			{    
				return (string) ViewState["CabFileURL"];
			}
			set 
			{
				ViewState["CabFileURL"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the version of the viwer's CAB file.
		/// This value is used in the CODE-attribute of the 
		/// ActiveX control
		/// </summary>
		
		[Category("Viewer"),
		PersistenceMode(PersistenceMode.Attribute),
		DefaultValue("13,0,0,0"),
		Description("Version of the Viewer CAB file")]		
		public string CabFileVersion 
		{
			get {    
				return (string) ViewState["CabFileVersion"];
			}
			set {
				ViewState["CabFileVersion"] = value;
			}
		}

		/// <summary>
		/// Text shown in the browser if ActiveX support is disabled
		/// </summary>
		[Description("Text showed in the browser if ActiveX support is disabled"), 
		Category("Viewer"),
		DefaultValue("<p>It seems as if you have ActiveX support disabled in your Browser's security page.</p>") ,
		PersistenceMode(PersistenceMode.Attribute)]
		public string ActiveXNotSupportedText 
		{
			get 
			{    
				return (string) ViewState["ActiveXNotSupportedText"];
			}
			set 
			{
				ViewState["ActiveXNotSupportedText"] = value;
			}
		}

		/// <summary>
		/// Width of the InfoViewer (Pixels)
		/// </summary>
		[
		Category("Appearance"),
		PersistenceMode(System.Web.UI.PersistenceMode.Attribute),
		DefaultValue("400")
		]
		public override Unit Width
		{
			get 
			{    
				return (Unit)ViewState["Width"];
			}
			set 
			{
				ViewState["Width"] = value;
			}
		} // Width 

		/// <summary>
		/// Height of the InfoViewer (Pixels)
		/// </summary>
		[Category("Appearance"),
		PersistenceMode(System.Web.UI.PersistenceMode.Attribute),
		DefaultValue("300")
		]
		public override Unit Height
		{
			get 
			{    
				return (Unit)ViewState["Height"];
			}
			set 
			{
				ViewState["Height"] = value;
			}
		} // Height 

		/// <summary>
		/// Enables or Disable the toolbar at the top of the InfoViewer
		/// </summary>
		[PersistenceMode(System.Web.UI.PersistenceMode.Attribute),
		Category("Appearance"),
		DefaultValue(true)]
		public bool ToolBarEnabled 
		{
			get 
			{    
				// This unboxing throws if the key was never set, which is why the constructor
				// seeds it.
				return (bool) ViewState["ToolBarEnabled"];
			}
			set 
			{
				ViewState["ToolBarEnabled"] = value;
			}
		}

		/// <summary>
		/// Disables the thumbnails sidebar at the left side 
		/// of the InfoViewer when showing a print preview
		/// </summary>
		[Category("Appearance"),
		PersistenceMode(System.Web.UI.PersistenceMode.Attribute),
		DefaultValue(true)]
		public bool ShowThumbnails
		{
			get 
			{    
				return (bool) ViewState["ShowThumbnails"];
			}
			set 
			{
				ViewState["ShowThumbnails"] = value;
			}
		}


		/// <summary>
		/// Writes the plugin object tag as raw markup instead of the base WebControl tag, so style
		/// properties other than BorderWidth and CssClass are not emitted. Properties are inserted
		/// into the markup without HTML encoding.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// <OBJECT id="cmll13v" classid="CLSID:28EBE213-E7C7-11D0-B183-0040E994B584" CODEBASE="cmll13v.cab#version=13,0,0,0" height="100%" width="100%" border="1">
			// <PARAM NAME="FileURL" VALUE="../sample/invoice.ll">
			// <PARAM NAME="ShowExitButton" VALUE="False">
			// <PARAM NAME="ToolbarEnabled" VALUE="True">
			// <PARAM NAME="ShowThumbnails" VALUE="False">
			// </OBJECT>

			string PluginObject = "";
			PluginObject = PluginObject + "<object \n";
			// id and name both come from the control ID, so it should be set; a null ID gives
			// empty attributes.
			PluginObject = PluginObject + " id=\"" + this.ID +"\"\n";
			PluginObject = PluginObject + " name=\"" + this.ID +"\"\n";
			PluginObject = PluginObject + " classid=\"CLSID:28EBE213-E7C7-11D0-B183-0040E994B584\"\n";
			// The codebase is the CAB address followed by "#version=" and the version, e.g.
			// "cmll13v.cab#version=13,0,0,0". The version keeps its comma-separated form.
			PluginObject = PluginObject + " codebase=\"" + this.CabFileURL + "#version=" + this.CabFileVersion +"\"\n";
			PluginObject = PluginObject + " border=\"" +  this.BorderWidth + "\"\n";
			// Unit.ToString gives the unit suffix, so the default width is written as "400px" and
			// a percentage as e.g. "100%".
			PluginObject = PluginObject + " width=\"" + this.Width +"\"\n";
			PluginObject = PluginObject + " height=\"" + this.Height +"\"\n";
			PluginObject = PluginObject + " class=\"" + this.CssClass +"\"\n";
			PluginObject = PluginObject + ">\n";
			PluginObject = PluginObject + "\n";
			PluginObject = PluginObject + " <param name=\"FileURL\" value=\"" + this.FileURL +"\">\n";
			// The exit button is always hidden, since the viewer is embedded in a page and has
			// nothing to exit to.
			PluginObject = PluginObject + " <param name=\"ShowExitButton\" value=\"False\">\n";
			// Booleans are written as the literal words True and False, as the plugin parameters
			// expect.
			PluginObject = PluginObject + " <param name=\"ToolbarEnabled\" value=\"" + (this.ToolBarEnabled ? "True":"False") +"\">\n";
			PluginObject = PluginObject + " <param name=\"ShowThumbnails\" value=\"" + (this.ShowThumbnails ? "True":"False") +"\">\n";
			// Enabled is inherited from WebControl; False disables interaction in the plugin.
			PluginObject = PluginObject + " <param name=\"Enabled\" value=\"" + (this.Enabled ? "True":"False") +"\">\n";
			// Browsers without ActiveX show what stands inside the object tag after the params.
			PluginObject = PluginObject + this.ActiveXNotSupportedText + "\n";
			PluginObject = PluginObject + "</object>\n";
			writer.Write(PluginObject);
		}
	}
}

/*
 * Models one rtacLinkS2T object with no settable property. LoadFromXml copies each XML attribute
 * into a field, keeps unknown ones in xtraProperty and builds nested children through
 * ClassFactory. WriteXml writes the fields back only under WriteXmlOption.All, so other modes emit
 * just the element and its children. This class's WriteXml never writes the kept extra attributes
 * back. Static META entries describe the seven properties and the class, which is marked
 * OutputOnly.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp;
namespace Calranex.Aci
{
	///<summary>
	///DbgRtAcLinkS2T
	///</summary>
	public class DbgRtAcLinkS2T : ManagedObject
	{
	    private string childAction;
	    private string lcOwn;
	    private string modTs;
	    private string tCl;
	    private string tDn;
	    /// <summary>
	    /// Sets the four low dirty bits through MarkDirty, but no code in this class tests them,
	    /// because every attribute is gated on the All option instead.
	    /// </summary>
	    private const uint FLD_MASK0 = 0x0fu;

	    static Dictionary<String, int> propertyIndex;

	    public DbgRtAcLinkS2T() {
	    }

	    /// <summary>
	    /// Sets the parent link before adding itself to the parent, so the parent receives an
	    /// object that already points back at it.
	    /// </summary>
	    public DbgRtAcLinkS2T(ManagedObject pMo) {
	        SetParentManagedObject(pMo);
	        pMo.AddManagedObject(this);
	    }

	    public override void MarkDirty()
	    {
	        dirtyMask0 = FLD_MASK0;
	    }


	    protected internal string ChildAction
	    {
	        get{ return childAction; }
	    }

	    /// <summary>
	    /// public string LcOwn
	    /// </summary>
        public string LcOwn
	    {
	        get{ return lcOwn; }
	    }

	    /// <summary>
	    /// public string ModTs
	    /// </summary>
        public string ModTs
	    {
	        get{ return modTs; }
	    }

	    /// <summary>
	    /// public string TCl
	    /// </summary>
        public string TCl
	    {
	        get{ return tCl; }
	    }

	    /// <summary>
	    /// public string TDn
	    /// </summary>
        public string TDn
	    {
	        get{ return tDn; }
	    }

	    /// <summary>
	    /// Appends to the inherited child list only, without setting the child's parent link.
	    /// </summary>
	    public void AddChild(ManagedObject mo)
	    {
	        child.Add(mo);
	    }


	    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	    {
	        WriteXml(w, "dbgRtAcLinkS2T", option);
	    }

	    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
	    {
	        // A clean object writes nothing in Dirty mode; a dirty one writes an element with no
	        // attributes, since each attribute below requires All, followed by its children.
	        if ((option == WriteXmlOption.Dirty) && !IsDirty())
	        {
	            return;
	        }
	        w.WriteStartElement(localName);
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("childAction", childAction);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("dn", dn);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("lcOwn", lcOwn);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("modTs", modTs);
	        }
	        if (option == WriteXmlOption.All)
	        {
	        // When rn is empty but dn is set, rn becomes the last dn segment outside square
	        // brackets, for example rsfoo from uni/x/rsfoo.
	        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("status", status);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("tCl", tCl);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("tDn", tDn);
	        }
	        // Children are nested inside this element and get the same option, so this must run
	        // before WriteEndElement.
	        childWriteXml(w, option);
	        w.WriteEndElement();
	    }

	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	    {
	        // Read before moving onto attributes, because IsEmptyElement stops describing the
	        // element once the reader sits on an attribute.
	        bool isEmpty = r.IsEmptyElement;
	        SetHandle(Acihandle);
	        while(r.MoveToNextAttribute())
	        {
	            try
	            {
	                switch(r.Name)
	                {
	                    case "childAction":
	                        childAction = r.Value;
	                        break;
	                    case "dn":
	                        dn = r.Value;
	                        break;
	                    case "lcOwn":
	                        lcOwn = r.Value;
	                        break;
	                    case "modTs":
	                        modTs = r.Value;
	                        break;
	                    case "rn":
	                        // Uses dn as read so far, so an empty rn is derived only when the dn
	                        // attribute precedes rn.
	                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                        break;
	                    case "status":
	                        status = r.Value;
	                        break;
	                    case "tCl":
	                        tCl = r.Value;
	                        break;
	                    case "tDn":
	                        tDn = r.Value;
	                        break;
                        default:
                            // Unknown attributes are kept under the name from
                            // Utils.FirstCharUpper; WriteXml here does not write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
	                }
                } 
                catch {
                    // Add throws on a key already stored, such as a repeated unknown attribute;
                    // the indexer then overwrites it, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
	        }
	        if (isEmpty)
	        {
	            return;
	        }
	        // Reads up to this element's end tag, skipping non-element nodes; each nested element
	        // becomes a ClassFactory child that is listed before it loads its own subtree.
	        while (r.Read())
	        {
	            if (r.NodeType == XmlNodeType.EndElement)
	            {
	                break;
	            }
	            if (r.NodeType != XmlNodeType.Element) {
	                continue;
	            }

	            AciBase child = ClassFactory.CreateObject(r.Name);
	            this.child.Add(child);
	            child.LoadFromXml(r, Acihandle);
	        }
	    }

	    public string MakePDn()
	    {
	        // Always returns the fixed text None; string.Format with no arguments leaves it
	        // unchanged.
	        return string.Format("None");
	    }

		public static string[] AccessPrivilege = {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};

		#region META
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricLink", "unspecified"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// Marks the class OutputOnly with no listed class names, and orders its seven property
		/// metas as declared above; Status is the only one marked ReadWrite.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgRtAcLinkS2T", "dbgRtAcLinkS2T", "rtacLinkS2T", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		#endregion META
	}

}

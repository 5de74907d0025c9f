/*
 * Models one read-only l3vmInst object as a node in a managed-object tree and converts it to and
 * from XML. LoadFromXml fills the private fields from the element's attributes and keeps unknown
 * or unparsable ones in xtraProperty. It then builds one child object per nested element through
 * ClassFactory and recurses into each. WriteXml emits the same attributes and hands nested output
 * to childWriteXml, while the static metadata describes each property and the allowed children.
 * Fields are assigned only while loading, so a new instance reports null strings and zero numbers
 * until LoadFromXml runs.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Always serialized under the element name l3vmInst; its parent path is the fixed string returned
/// by MakePDn.
/// </summary>
public class L3vmInst : ManagedObject
{
    /// <summary>
    /// Backing values for the read-only properties below, set nowhere in this class except
    /// LoadFromXml; dn, rn, status, child, xtraProperty and dirtyMask0 are inherited rather than
    /// declared here.
    /// </summary>
    private string adminSt;
    private string childAction;
    private string ctrl;
    private uint featureSet;
    private string modTs;
    private string name;
    private string operErr;
    private uint tblAllocId;
    private uint vrfAllocId;


    /// <summary>
    /// Four low bits set; MarkDirty assigns this value outright, so any other bits dirtyMask0 held
    /// are cleared, not kept.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xf;
    


    public override void MarkDirty()
    {
        // Marks the object dirty by replacing the whole mask, which makes WriteXml with the Dirty
        // option emit the element instead of skipping it, as far as IsDirty reads this mask.
        dirtyMask0 = FLD_MASK0;
    }
    public L3vmInst(): base()
    {

    }

    /// <summary>
    /// Links both ways: records pMo as the parent first, then registers this object in pMo; a null
    /// pMo throws NullReferenceException at the AddManagedObject call if not before.
    /// </summary>
    public L3vmInst(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    #region PropertyID
    public string AdminSt
    {
        get { return this.adminSt; }
    }

    /// <summary>
    /// Visible only to this assembly and to subclasses, unlike the other getters, though WriteXml
    /// still emits childAction for the All option.
    /// </summary>
    protected internal string ChildAction
    {
        get { return this.childAction; }
    }

    public string Ctrl
    {
        get { return this.ctrl; }
    }


    public uint FeatureSet
    {
        get { return this.featureSet; }
    }

    public string ModTs
    {
        get { return this.modTs; }
    }


    public string Name
    {
        get { return this.name; }
    }

    public string OperErr
    {
        get { return this.operErr; }
    }


    public uint TblAllocId
    {
        get { return this.tblAllocId; }
    }

    public uint VrfAllocId
    {
        get { return this.vrfAllocId; }
    }
    #endregion


    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase, and nothing stops the same
    /// object from being added twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add ((AciBase)mo);
    }

        ///<summary> Access privilege flags</summary>
        ///<remarks>
        /// <para>Values:</para>
        /// <list type="bullet">
        /// <item>
        /// <description>admin</description>
        /// </item>
        /// <item>
        /// <description>fabric-connectivity-l3</description>
        /// </item>
        /// <item>
        /// <description>tenant-connectivity-l3</description>
        /// </item>
        /// <item>
        /// <description>tenant-ext-connectivity-l3</description>
        /// </item>
        /// </list>
        /// </remarks>
        public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};

        ///<summary> The property metadata for AdminSt property</summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Ctrl property</summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Dn property</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for FeatureSet property</summary>
        public static readonly AciPropertyMeta FeatureSetMeta = new AciPropertyMeta("FeatureSet", "featureSet", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for ModTs property</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Name property</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x1, 128, default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for OperErr property</summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Rn property</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Status property</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for TblAllocId property</summary>
        public static readonly AciPropertyMeta TblAllocIdMeta = new AciPropertyMeta("TblAllocId", "tblAllocId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for VrfAllocId property</summary>
        public static readonly AciPropertyMeta VrfAllocIdMeta = new AciPropertyMeta("VrfAllocId", "vrfAllocId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});

		///<summary>
        ///Meta information of L3vmInst class
        ///</summary>
        ///<remarks>
        ///<para>Child relationship:</para>
        ///<list type="bullet">
        ///<item>L3DomMbrIf</item>
        ///<item>L3vmTbl</item>
        ///</list>
        ///<para>Concrete Sub-Classes: None</para>
        ///<para>This class has following naming rules</para>
        ///<list type="number">
        ///<item>
        ///<para>
        ///Naming rule:l3vmInst
        ///</para>
        ///<list type="number">
        ///<item>
        ///<para>
        ///RnFormat: "inst"
        ///</para>
        ///<list type="bullet">
        /// <item>
        /// <description>Type: fixed</description>
        /// </item>
        /// <item>
        /// <description>Value: inst</description>
        /// </item>
        /// <item>
        /// <description>Description: l3vmInst instance</description>
        /// </item>
        /// </list>
        ///</item>
        ///<item>
        ///<para>Parent: sys/l3vm</para>
        ///</item>
        ///</list>
        ///</item>
        ///</list>
        ///<para>Leaf information locations for this class (locations where the class is instantiated):</para>
        ///<list type="bullet">
        ///<item>Absolute locations - /sys/l3vm/inst</item>
        ///</list>
        ///</remarks>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3vmInst", "l3vmInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"L3DomMbrIf", "L3vmTbl"}, new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {AdminStMeta, CtrlMeta, DnMeta, FeatureSetMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta, TblAllocIdMeta, VrfAllocIdMeta});
        
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the fixed element name, so callers only pick the option.
			WriteXml(w, "l3vmInst", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option an object that IsDirty reports clean writes nothing at all,
			// children included, because the return comes before childWriteXml.
			if (option==WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

			// Every attribute below is gated on the All option, so a Dirty write of a dirty object
			// yields an element with no attributes, holding only what childWriteXml adds.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("adminSt", adminSt);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("childAction", childAction);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("ctrl", ctrl);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("dn", dn);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("featureSet", XmlConvert.ToString((uint)featureSet));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("modTs", modTs);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("name", name);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("operErr", operErr);

			// When rn is empty but dn is set, rn is derived as the text after the last slash
			// outside square brackets: the balancing group d counts open brackets and must be
			// empty at the slash, so sys/l3vm/inst gives inst and a/tbl-[x/y] gives tbl-[x/y]; a
			// dn with no such slash matches nothing and is written unchanged.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/(.*)", "$1") : rn);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("status", status);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("tblAllocId", XmlConvert.ToString((uint)tblAllocId));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("vrfAllocId", XmlConvert.ToString((uint)vrfAllocId));

			// Children are written inside this element, so they must come after the attributes and
			// before WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer reports on the element itself.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are taken in document order, and a repeated known attribute simply
			// overwrites the earlier value.
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						 case "adminSt":
					{
						 this.adminSt = r.Value;
					}
						break;
						 case "childAction":
					{
						 this.childAction = r.Value;
					}
						break;
						 case "ctrl":
					{
						 this.ctrl = r.Value;
					}
						break;
						 case "dn":
					{
						 this.dn = r.Value;
					}
						break;
						 case "featureSet":
					{
						 // A non-numeric, negative or over-range value throws inside XmlConvert;
						 // the catch below then stores the raw text in xtraProperty and featureSet
						 // keeps its previous value.
						 this.featureSet = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "modTs":
					{
						 this.modTs = r.Value;
					}
						break;
						 case "name":
					{
						 this.name = r.Value;
					}
						break;
						 case "operErr":
					{
						 this.operErr = r.Value;
					}
						break;
						 case "rn":
					{
						 // Derives rn from dn only if dn was already read, so an empty rn
						 // appearing before dn in the element stays empty; the regex is the same
						 // one WriteXml uses.
						 this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/(.*)", "$1") : r.Value;
					}
						break;
						 case "status":
					{
						 this.status = r.Value;
					}
						break;
						 case "tblAllocId":
					{
						 this.tblAllocId = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "vrfAllocId":
					{
						 this.vrfAllocId = XmlConvert.ToUInt32(r.Value);
					}
						break;
						default:
					{
						// Unrecognized attributes are kept under the name with its first character
						// upper-cased.
						xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
					}
						break;
					}
				}catch {
					// Any exception from the parsing or the Add above lands here, and the indexer
					// stores the raw string even when the key already exists.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no child nodes, and reading further would consume the
			// parent's following nodes.
			if (isEmpty) return;
			// Text, whitespace and comments are skipped; each child element is created by name,
			// attached first, then loaded, and its own LoadFromXml consumes that child's subtree,
			// so the first end element met here closes this element.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase cobj = ClassFactory.CreateObject(r.Name);
				child.Add (cobj);
				cobj.LoadFromXml(r, Acihandle);
			}
		}
	    /// <summary>
	    /// Returns a constant parent path; String.Format with no arguments returns the text
	    /// unchanged.
	    /// </summary>
	    public  string MakePDn()
        {
            return String.Format("sys/l3vm");
        }	
	}

}

using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// FabricNodeBlk
    /// A class that implements the range list for the managed objects for fabric topology members. A range object is a pair of starting object and ending object.
    /// This managed object is available based on APIC version 1.0(2j) or later. 
    /// </summary>
    public class FabricNodeBlk: ManagedObject
    {

        protected internal string ChildAction { get { return childAction; }}

        private string childAction;

        /// <summary>
        /// Property meta object for Dn.
        /// 
        /// dn
        /// The distinguished name of the object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13098
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")] 
        public string From_ { get { return from_; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "From_" }); dirtyMask0 |= FLD_MASK0_FROM_; from_ = value; }}
        /// <summary>
        /// Property meta object for From_.
        /// 
        /// from_
        /// The block pool begins at this item ID
        /// </summary>
        public static readonly AciPropertyMeta From_Meta = new AciPropertyMeta("From_", "from_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", }, new string[] {"1-16000"});

        private string from_;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13096
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string LcOwn { get { return lcOwn; }}
        /// <summary>
        /// Property meta object for LcOwn.
        /// 
        /// lcOwn
        /// This is an attribute that is having database column of varchar(16). It has 3 enums defined to it implicit, local, policy, replica. When the default value defaultValue it is a system managed property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"});

        private string lcOwn;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 4752
        /// Package: swinfra
        /// Management Access Privilege:  implicit
        /// </summary>
        public string ModTs { get { return modTs; }}
        /// <summary>
        /// Property meta object for ModTs.
        /// 
        /// modTs
        /// Time the object was last modified.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] {"0-4294967295"});

        private string modTs;

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13098
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")] 
        public string Name { get { return name; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }}
        /// <summary>
        /// Property meta object for Name.
        /// 
        /// name
        /// Block Identity. This could be a Range ID or Block ID.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        private string name;

        /// <summary>
        /// Property meta object for Rn.
        /// 
        /// rn
        /// The relative name of the object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta object for Status.
        /// 
        /// status
        /// Status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13098
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")] 
        public string To_ { get { return to_; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "To_" }); dirtyMask0 |= FLD_MASK0_TO_; to_ = value; }}
        /// <summary>
        /// Property meta object for To_.
        /// 
        /// to_
        /// Block pool ends at this item ID
        /// </summary>
        public static readonly AciPropertyMeta To_Meta = new AciPropertyMeta("To_", "to_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", }, new string[] {"1-16000"});

        private string to_;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13098
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public ushort Uid { get { return uid; }}
        /// <summary>
        /// Property meta object for Uid.
        /// 
        /// uid
        /// The UID for the node
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ushort uid;

        /// <summary>
        /// Parameterless constructor leaves the block unattached to any parent; this is how
        /// ClassFactory-created instances begin.
        /// </summary>
        public FabricNodeBlk()
        {
        }
		
        /// <summary>
        /// Records pMo as parent and then registers this block as pMo's child. If pMo is null, the
        /// second call fails after the parent has already been set.
        /// </summary>
        public FabricNodeBlk(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 cover dn, rn, status and extra properties; 16, 32 and 64
        /// cover from_, name and to_, and 127 sets all seven.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		
        /// <summary>
        /// Adds to the child list only; the child's parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeBlk", option);
        }

        /// <summary>
        /// With Dirty, only the attributes whose mask bit is set are written, and a clean block
        /// writes nothing at all. Read-only attributes appear only with All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
		w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FROM_) != 0)) w.WriteAttributeString("from_", from_);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
			// An empty rn is taken from the last segment of dn when dn is known. For example,
			// "x/nodeblk-b1" gives "nodeblk-b1".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TO_) != 0)) w.WriteAttributeString("to_", to_);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
            // Extra properties are written back with their first letter lowered, the reverse of
            // the raise applied on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))foreach(string s in this.xtraProperty.Keys) {w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);}
			childWriteXml(w, option);
		w.WriteEndElement();
		}
		
        /// <summary>
        /// Attributes are read first, then child elements until this element's end tag. Unknown or
        /// unparsable attributes are kept as extra properties.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        
		// Captured before the attribute walk, since after moving onto an attribute the reader no
		// longer reports on the element.
		bool IsEmptyElement = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
			switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "from_":
					// from_ and to_ are stored as text here, so the 1 to 16000 range check applied
					// by their setters is not applied on load.
					from_ = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "rn":
					// Takes its fallback from dn only if dn appeared earlier among the attributes.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "to_":
					to_ = r.Value;
					break;
				case "uid":
					// Parse failures fall through to the catch and are kept as raw text.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children, so reading further would consume the parent's
		// content.
		if (IsEmptyElement) return;
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) return;
			if (r.NodeType != XmlNodeType.Element) continue;
			// Children are created by element name and added to the list before they load.
			AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
		}
        }
        /// <summary>
        /// The relative name comes from the naming property name. For example, name "b1" gives
        /// "nodeblk-b1".
        /// </summary>
        public override string MakeRn()
        {
                return string.Format("nodeblk-{0}", name);
        }

        public string MakePDn()
        {
                return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin","fabric-equipment" };

        private const uint FLD_MASK0_FROM_ = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_TO_ = 64u;
        private const uint FLD_MASK0 = 127u;
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeBlk", "fabricNodeBlk", "nodeblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {DnMeta, From_Meta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, To_Meta, UidMeta });
    }
}

/*
 * Carries one output-only managed object named by a target DN and serialises it to and from a
 * fabricRtOoBStNode XML element. LoadFromXml copies recognised attributes into the private fields
 * and everything else into xtraProperty. It then instantiates each nested element through
 * ClassFactory and hands the reader to it. WriteXml writes the attributes under the All option and
 * then the children. The name returned by MakeRn, rtmgmtOoBStNode-[tDn], follows Meta's pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {

    public class FabricRtOoBStNode : ManagedObject {

        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;

        /// <summary>
        /// MarkDirty assigns exactly these four low bits, 0x1 through 0x8, to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        private static Dictionary<string, int> propertyIndex;

        public FabricRtOoBStNode() {
        }

        /// <summary>
        /// Order matters only in that both calls need a non-null pMo: the object gets its parent,
        /// then joins the parent's children.
        /// </summary>
        public FabricRtOoBStNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Besides registering with pMo, this fixes tDn, the single naming property, from which
        /// MakeRn builds the name.
        /// </summary>
        public FabricRtOoBStNode(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// A plain assignment, so earlier bits outside 0xf do not survive.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction {
            get { return childAction; }
        }
        public String LcOwn {
            get { return lcOwn; }
        }
        public String ModTs {
            get { return modTs; }
        }
        public String TCl {
            get { return tCl; }
        }
        public String TDn {
            get { return tDn; }
        }
        /// <summary>
        /// The child is appended without setting its parent; the cast throws InvalidCastException
        /// if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public static String[] AccessPrivilege = { "admin", "fabric-equipment" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status pattern allows up to three of created, modified or deleted joined by commas,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The listed values for TCl here include mgmtOoB alongside defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "mgmtOoB", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
		);
         /// <summary>
         /// Its privileges match AccessPrivilege, and its name pattern rtmgmtOoBStNode-{[TDn]}
         /// matches MakeRn.
         /// </summary>
         public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtOoBStNode", "fabricRtOoBStNode", "rtmgmtOoBStNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
		);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "fabricRtOoBStNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// When only dirty data is requested and the object is clean, the method returns before
			// writing its element or any child.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// Because every attribute is written only under All, a Dirty write of a dirty object
			// emits an element without attributes, with only its children inside.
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
                // An empty rn is rebuilt from dn by dropping everything up to the last '/' outside
                // brackets. For example, dn "p/q/r" gives rn "r".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // Children go between the start and end tags, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute walk, since while positioned on an attribute the reader
            // reports false for IsEmptyElement.
            bool b = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
               try
                {
                switch (r.Name)
                {
					case "childAction":
					{
				        childAction = r.Value;
						break;
					}
					case "dn":
					{
				        dn = r.Value;
						break;
					}
					case "lcOwn":
					{
				        lcOwn = r.Value;
						break;
					}
					case "modTs":
					{
				        modTs = r.Value;
						break;
					}
					case "rn":
					{
                         // This fallback relies on dn being read first; if the rn attribute
                         // precedes dn, dn still holds its earlier value.
                         rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}
					case "status":
					{
				        status = r.Value;
						break;
					}
					case "tCl":
					{
				        tCl = r.Value;
						break;
					}
					case "tDn":
					{
				        tDn = r.Value;
						break;
					}
					default:
					{
				        // Unrecognised attributes go into xtraProperty under the name returned by
				        // Utils.FirstCharUpper.
				        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
                }
                }
                catch 
                {
					// Whatever the switch throws is swallowed here and the value is stored with
					// the indexer, so loading continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing left to read, and reading on would take the
            // parent's next nodes.
            if (b)
            {
                return;
            }
            // Loops until this element's end tag, skipping non-element nodes; each element is
            // built by name, added to child, and then loads its own attributes and subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For tDn "x" this returns "rtmgmtOoBStNode-[x]".
            return string.Format("rtmgmtOoBStNode-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever state the object holds.
            return string.Format("None");
        }
    }

}

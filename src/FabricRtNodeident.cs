/*
 * Represents one output-only managed object, named by its target DN, and converts it to and from a
 * fabricRtNodeident XML element. LoadFromXml fills the private fields from known attributes, keeps
 * unknown ones in xtraProperty, and builds each nested element through ClassFactory before
 * recursing into it. WriteXml emits the same attributes and then the children. The parent-taking
 * constructors register the object with its parent, and MakeRn builds the name from tDn in the
 * shape Meta describes.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {

    public class FabricRtNodeident : ManagedObject {

        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;

        private const uint FLD_MASK0 = 0x0000000fu;

        private static Dictionary<string, int> propertyIndex;

        public FabricRtNodeident() {
        }

        /// <summary>
        /// Links the object to pMo and then registers it among pMo's children, so a null pMo fails,
        /// at the latest at the AddManagedObject call.
        /// </summary>
        public FabricRtNodeident(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores the naming value that MakeRn depends on; tDn is assigned only after the
        /// object has already been added to the parent.
        /// </summary>
        public FabricRtNodeident(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns instead of OR-ing, so dirtyMask0 ends up exactly 0xf whatever bits it held
        /// before.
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
        /// Adds mo to the children without setting mo's parent, unlike the parent-taking
        /// constructors; the cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public static String[] AccessPrivilege = { "admin", "fabric-equipment" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
		);
         /// <summary>
         /// The name pattern rtpolNodeident-{[TDn]} is the format MakeRn produces, with tDn inside
         /// square brackets.
         /// </summary>
         public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtNodeident", "fabricRtNodeident", "rtpolNodeident-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
		);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "fabricRtNodeident", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Under the Dirty option a clean object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so a Dirty write of a dirty object
			// yields an element with no attributes, holding only what childWriteXml emits.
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
                // When rn is empty but dn is known, rn is cut from dn after the last '/' outside
                // square brackets; dn "p/rtpolNodeident-[q/r]" gives "rtpolNodeident-[q/r]".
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the attribute walk, because once the reader sits
            // on an attribute the property reports false.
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
                         // The fallback uses dn as it stands at this point, so it only helps if
                         // the dn attribute came earlier in the element or dn was already set.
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
				        // Attributes this class does not know are stored in xtraProperty, keyed by
				        // Utils.FirstCharUpper of their name.
				        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
                }
                }
                catch 
                {
					// Any exception while handling one attribute is swallowed and the value is
					// written through the indexer instead, so a single attribute cannot abort the
					// load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (b)
            {
                return;
            }
            // Reads up to this element's end tag, turning each nested element into an object
            // chosen by its name and letting it load its own subtree; text, whitespace and
            // comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For tDn "x" this gives "rtpolNodeident-[x]"; a null tDn gives "rtpolNodeident-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtpolNodeident-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the fixed string uni/controller/nodeidentpol no matter what tDn or dn hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/controller/nodeidentpol");
        }
    }

}

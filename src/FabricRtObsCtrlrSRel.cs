/*
 * Holds one output-only managed object keyed by a target DN and reads or writes it as a
 * fabricRtObsCtrlrSRel XML element. Loading walks the attributes into fields, puts any
 * unrecognised attribute into xtraProperty, and then creates and recursively loads one child
 * object per nested element. Writing mirrors this, with attributes first and children after.
 * MakeRn and the rtpolObsCtrlrSRel-{[TDn]} pattern in Meta both take the name from tDn, which only
 * the two-argument constructor or loading sets.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {

    public class FabricRtObsCtrlrSRel : ManagedObject {

        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;

        /// <summary>
        /// The four low bits, 0x1 through 0x8, that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        private static Dictionary<string, int> propertyIndex;

        public FabricRtObsCtrlrSRel() {
        }

        /// <summary>
        /// Sets the parent link first and then calls AddManagedObject on pMo, so pMo must not be
        /// null.
        /// </summary>
        public FabricRtObsCtrlrSRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same registration as the one-argument form, plus the tDn that MakeRn formats into the
        /// name.
        /// </summary>
        public FabricRtObsCtrlrSRel(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites the mask rather than adding bits, so bits above 0xf are cleared.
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
        /// Unlike the constructors, this leaves mo's parent unset; a ManagedObject that is not an
        /// AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public static String[] AccessPrivilege = { "admin", "fabric-equipment" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects year-month-day, a literal T, hour:minute:second with hours 00 to 23,
        /// optional three-digit fractional seconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with Naming access, matching the {[TDn]} part of Meta's name
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
		);
         public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtObsCtrlrSRel", "fabricRtObsCtrlrSRel", "rtpolObsCtrlrSRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
		);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "fabricRtObsCtrlrSRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// A Dirty write of an object for which IsDirty is false emits no element and skips its
			// children too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// Attributes are written only under All, so any other option produces the bare element
			// plus its children.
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
                // An empty rn falls back to dn with everything up to the last '/' outside brackets
                // removed, so dn "a/b-[c/d]" gives rn "b-[c/d]".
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
            // Writing the children before WriteEndElement nests them inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute node
            // and IsEmptyElement no longer describes the element.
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
                         // The dn fallback sees dn only if the dn attribute preceded rn in the
                         // element; otherwise it uses whatever dn held before the call.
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
				        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
                }
                }
                catch 
                {
					// Any exception from the switch is caught here and the value is stored through
					// the indexer, so the loop moves on to the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing more belongs to a self-closing element, so the reader is left in place.
            if (b)
            {
                return;
            }
            // Each nested element becomes an object created from its element name, is appended to
            // child, and then reads its own content; the loop ends at this element's end tag.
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
            // For tDn "x" this returns "rtpolObsCtrlrSRel-[x]".
            return string.Format("rtpolObsCtrlrSRel-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format unchanged, so this always yields
            // the literal "None".
            return string.Format("None");
        }
    }

}

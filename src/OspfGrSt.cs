/*
 * Represents one read-only managed object of class "ospfGrSt" whose state exists only as XML
 * attributes exchanged with a parent tree. LoadFromXml fills the private fields from the
 * attributes of the current element, sends unknown or unparsable attributes to xtraProperty, and
 * then builds nested child objects through ClassFactory. WriteXml emits the same attributes back,
 * followed by the children. The static metadata describes each attribute's XML name, type, access
 * and allowed values for use by shared base-class code.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

    public class OspfGrSt : ManagedObject
    {


        public OspfGrSt() { }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is appended to the
        /// parent's own collection, so the parent must not be null.
        /// </summary>
        public OspfGrSt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces any earlier bits with all four bits of FLD_MASK0 at once rather than OR-ing
        /// them in.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region class Property
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// None of these properties has a setter, so their values change only through LoadFromXml.
        /// </summary>
        public uint HelperAge { get { return helperAge; } }

        public string HelperExitQual { get { return helperExitQual; } }

        public string HelperSt { get { return helperSt; } }

        public string ModTs { get { return modTs; } }

        #endregion class Property

        #region GetData-SetData-AddChild Methods

        /// <summary>
        /// Appends without checking for duplicates or null, so adding the same object twice writes
        /// it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion GetData-SetData-AddChild Methods

        #region WriteXml-ConstructRN-LoadFromXml-MakeParentDn Methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ospfGrSt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even its children; a dirty
            // one writes only the bare element plus children, because every attribute below is
            // gated on All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("helperAge", XmlConvert.ToString(helperAge));
            if (option == WriteXmlOption.All) w.WriteAttributeString("helperExitQual", helperExitQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("helperSt", helperSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, rn is derived by removing the dn prefix up to the
            // last slash outside square brackets; for "uni/tn-x/out-[a/b]" the slash inside the
            // brackets is skipped and the result is "out-[a/b]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before walking the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer reports on the element.
            bool matched_element = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        // A value that is not a valid unsigned 32-bit number throws here, and the
                        // catch stores the raw text in xtraProperty instead.
                        case "helperAge": helperAge = XmlConvert.ToUInt32(r.Value); break;
                        case "helperExitQual": helperExitQual = r.Value; break;
                        case "helperSt": helperSt = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // The fallback to dn works only if the dn attribute came earlier in the
                        // attribute order; otherwise dn is still unset and the empty value is
                        // kept.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Add throws on a repeated name, and the catch then overwrites the entry
                        // through the indexer, so the last value wins.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (matched_element) return;
            // Each child element is created by name and consumes its own subtree through its own
            // LoadFromXml; text and other non-element nodes are skipped, and the first end tag
            // reached is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase xtraChild = ClassFactory.CreateObject(r.Name);
                child.Add(xtraChild);
                xtraChild.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal "None", since the format string has no placeholders.
            return string.Format("None");
        }
        #endregion WriteXml-ConstructRN-LoadFromXml-MakeParentDn Methods

        #region Meta
        #region MetaProperty
        /// <summary>
        /// Of the seven property descriptors only StatusMeta is ReadWrite; the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00, 1u << 8, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HelperAgeMeta = new AciPropertyMeta("HelperAge", "helperAge", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HelperExitQualMeta = new AciPropertyMeta("HelperExitQual", "helperExitQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "completed", "defaultValue", "in-progress", "none", "timed-out", "topology-changed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HelperStMeta = new AciPropertyMeta("HelperSt", "helperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "helping", "not-helping" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts timestamps such as 2020-01-31T23:59:59.123+05:30, where the milliseconds and the
        /// offset are optional, alongside the listed named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00, 1u << 8, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Marks the whole class as OutputOnly and lists the same privileges as AccessPrivilege
        /// below, so a change to one list should be mirrored in the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfGrSt", "ospfGrSt", "gr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, HelperAgeMeta, HelperExitQualMeta, HelperStMeta, ModTsMeta, RnMeta, StatusMeta });
        #endregion MetaProperty
        #endregion Meta

        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        private string childAction;
        private uint helperAge;
        private string helperExitQual;
        private string helperSt;
        private string modTs;

        /// <summary>
        /// Sets the four lowest bits, value 15, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (uint)(
             (1 << 0)
             | (1 << 1)
             | (1 << 2)
             | (1 << 3)
        );

        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>(0);
    }
}

/*
 * Reads and writes an eqptRtFpOdDiag XML element as an object holding childAction, modTs, tCl and
 * tDn strings, next to the inherited dn, rn and status. Parsing goes attribute by attribute and
 * then descends into nested elements, each created by ClassFactory and loaded recursively with the
 * same handle. Writing mirrors this, with WriteXmlOption deciding whether attributes appear and
 * whether the element is written at all. The static descriptors record types, access and
 * constraints for each property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class EqptRtFpOdDiag : ManagedObject
    {
        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;

        public EqptRtFpOdDiag()
        {
        }


        /// <summary>
        /// Links the new object to pMo in two steps: parent first, then registration. A null pMo
        /// fails on the AddManagedObject call.
        /// </summary>
        public EqptRtFpOdDiag(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only appends to the inherited child list. Unlike the pMo constructor it sets no parent,
        /// and it does not check whether the object is already present.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Has to be read while the reader is still on the element, because attribute nodes
            // never report IsEmptyElement as true.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes arrive in document order. Only rn depends on another field, dn,
                    // so the order of those two matters.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // An empty rn with a known dn falls back to the dn's final segment;
                            // otherwise r.Value is kept, even when empty. Slashes inside brackets
                            // are skipped, so x/y[p/q] yields y[p/q].
                            this.rn = !(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            // Names with no field of their own are stored after
                            // Utils.FirstCharUpper. WriteXml below does not write them back as
                            // attributes.
                            base.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when the switch throws, such as on a duplicate key in Add. Assigning
                    // through the indexer stores the value regardless, so the load continues.
                    base.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child joins the list before loading, so it stays there even if its
                        // LoadFromXml throws.
                        AciBase diag = ClassFactory.CreateObject(r.Name);
                        this.child.Add(diag);
                        diag.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// With no placeholders, string.Format returns the literal None for every instance.
        /// </summary>
        public string MakePDn() => 
            string.Format("None", new object[0]);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "eqptRtFpOdDiag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Skips the element and all its children only when the option is Dirty and IsDirty is
            // false.
            if (!(option == WriteXmlOption.Dirty && !this.IsDirty()))
            {
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                // An empty rn is replaced in the output by the last dn segment outside brackets,
                // and the stored rn stays empty.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tCl", this.tCl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tDn", this.tDn);
                }
                // Children get the same option, so each one applies its own Dirty check.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction =>
            this.childAction;

        public string ModTs =>
            this.modTs;

        public string TCl =>
            this.tCl;

        public string TDn =>
            this.tDn;

        /// <summary>
        /// Holds the same values as the privilege list inside Meta, but as a separate array.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "access-equipment", "admin", "fabric-equipment"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Lists four constants for tCl: defaultValue, unspecified and two class names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptdiagpFpTsOd", "eqptdiagpTsOdFabP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The descriptors appear in alphabetical order of property name, with rtfpOdDiag as the
        /// third name and access set to output only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtFpOdDiag", "eqptRtFpOdDiag", "rtfpOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}

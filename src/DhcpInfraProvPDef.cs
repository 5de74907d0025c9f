/*
 * Represents a dhcpInfraProvPDef object whose properties can only be read: each field is filled
 * from XML attributes by LoadFromXml and exposed through getters, with no setters. LoadFromXml
 * also collects unrecognised or failing attributes in xtraProperty and builds nested child objects
 * through ClassFactory, passing the same handle down. WriteXml writes the attributes only under
 * WriteXmlOption.All, then the children with the caller's option.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Microsoft;
    using Microsoft.CSharp.RuntimeBinder;
    using System.ComponentModel.DataAnnotations;
    using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
    using System.Runtime.CompilerServices;
    public class DhcpInfraProvPDef : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string name;
        /// <summary>
        /// Sets bits 1, 2, 4 and 8 (1+2+4+8 = 15); no property here has its own bit, and this
        /// class's WriteXml does not test any of them.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        /// <summary>
        /// The same two privileges handed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "controller", "defaultValue", "normal" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked OutputOnly; it lists eight property metas, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpInfraProvPDef", "dhcpInfraProvPDef", "infraprovpdef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l3", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, RnMeta, StatusMeta}) ;
        public DhcpInfraProvPDef() {}
        /// <summary>
        /// Records pMo as parent, then registers this object in pMo's list, so both sides are
        /// linked once construction ends.
        /// </summary>
        public DhcpInfraProvPDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Overwrites dirtyMask0 with all four bits rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }
        // Customer visible properties
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// Read-only: descr, mode and name change only through LoadFromXml, unlike the settable,
        /// validated counterparts in DhcpInfraProvP.
        /// </summary>
        public string Descr {
            get { return descr; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string Mode {
            get { return mode; }
        }

        public string Name {
            get { return name; }
        }

        // Child related properties
        // Add a child MO
        public void AddChild(ManagedObject mo) {
            // Only appends to the inherited list; the added object's parent is left as it is.
            this.child.Add(mo);
        }

        // Xml serialization code...
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpInfraProvPDef", option);
        }

        /// <summary>
        /// Under Dirty, an unchanged object writes nothing. A changed one writes an element with no
        /// attributes, since each attribute below requires WriteXmlOption.All, followed by whatever
        /// childWriteXml writes for the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // dirty option, return if nothing changed
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mode", mode);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All) {
                // An empty rn is rebuilt from dn by dropping everything up to the last slash
                // outside square brackets: "sys/a/b-[1/2]" becomes "b-[1/2]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                // xtraProperty entries collected by LoadFromXml are not written back by this
                // method.
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element using the caller's option.
            childWriteXml(w, option);
            w.WriteEndElement();
        } // end WriteXml

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
            bool fromEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute is matched by exact, case-sensitive name; "Descr" would not match
            // descr and would go to the default case.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if a dn attribute appeared earlier in the same element,
                            // or dn was already set before this load.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Names outside the switch are kept under the name produced by
                            // Utils.FirstCharUpper, so they survive the load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If the default case's Add fails, the value is assigned through the indexer
                    // under the same key instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } // catch
            } // while

            if (fromEmpty) {
                // An empty element has no children or end tag, so the reader is left for the
                // caller to advance.
                return;
            } // If current element is an empty element no need to process contents.

            // Processing of contents & child elements
            while (r.Read()) {
                // break if reach the end of this object's xml
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Returning here leaves the reader on this EndElement; nested end tags are
                    // consumed by the child loaders below.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class; each child receives the same handle and reads
                // its own subtree before this loop continues.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            } // end while
        } // end LoadFromXml

        public string MakePDn() {
            // Format with no arguments returns "None" unchanged.
            return string.Format("None"
            );
        }
    } // End of DhcpInfraProvPDef
} // End of namespace Calranex.Aci

/*
 * Models a read-only dhcpInst object. adminSt, ctrl, monPolDn, name, operErr and the common
 * lifecycle fields are filled only by LoadFromXml from an element's attributes and exposed through
 * getters. LoadFromXml routes unrecognised or failing attributes into xtraProperty and builds each
 * nested element into a child through ClassFactory, passing the handle down. WriteXml writes all
 * attributes only under WriteXmlOption.All and then hands the children the same option. MakePDn
 * returns a fixed path.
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
    public class DhcpInst : ManagedObject {
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        /// <summary>
        /// Bits 1, 2, 4 and 8 summed; MarkDirty stores exactly this, and no setter exists to add
        /// further bits.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        /// <summary>
        /// Five privileges, identical to those given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
        /// <summary>
        /// Admin state takes one of the listed words: defaultValue, disabled or enabled.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ctrl is either empty or exactly stateful-ha, as the pattern allows zero or one
        /// occurrence.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the one property here marked CreateOnly.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// operErr is a comma list of up to six error words, for example "sock-err,ipc-err"; an
        /// empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists ten property metas: one for each field except childAction, plus dn, rn and status.
        /// Its first array holds five class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpInst", "dhcpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpClientIf", "DhcpRelayIf", "DhcpServerIf", "FaultCounts", "HealthInst" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta}) ;
        public DhcpInst() {}
        /// <summary>
        /// Sets the parent before adding this object to pMo, so the link exists on both sides after
        /// the call.
        /// </summary>
        public DhcpInst(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Replaces dirtyMask0 outright with the four-bit mask.
            dirtyMask0 = FLD_MASK0;
        }
        // Customer visible properties
        public string AdminSt {
            get { return adminSt; }
        }

        /// <summary>
        /// childAction is protected internal, so it is readable only within this assembly or from
        /// derived classes, and it is written to XML only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string Ctrl {
            get { return ctrl; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Holds the monPolDn string as read; it is not resolved to an object here.
        /// </summary>
        public string MonPolDn {
            get { return monPolDn; }
        }

        public string Name {
            get { return name; }
        }

        public string OperErr {
            get { return operErr; }
        }

        // Child related properties
        // Add a child MO
        public void AddChild(ManagedObject mo) {
            // Adds to the inherited child list without touching the added object's parent.
            this.child.Add(mo);
        }

        // Xml serialization code...
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpInst", option);
        }

        /// <summary>
        /// Under Dirty, this writes nothing when IsDirty is false. Otherwise it writes the element
        /// and children but none of the attributes below, each of which needs WriteXmlOption.All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // dirty option, return if nothing changed
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctrl", ctrl);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", operErr);
            }

            if (option == WriteXmlOption.All) {
                // An rn left empty on load is rebuilt from dn by removing the longest prefix
                // ending in a slash with balanced brackets: "sys/dhcp/inst" becomes "inst".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Child output goes inside this element, before the end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        } // end WriteXml

        /// <summary>
        /// The handle is set on this object before any attribute is read and is passed unchanged to
        /// every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute loop, because IsEmptyElement reports false once the
            // reader is on an attribute.
            bool fromEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes come in document order, so an empty rn attribute is derived only from a
            // dn already read.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unlisted names, after Utils.FirstCharUpper, go into xtraProperty so
                            // they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Fallback for any exception thrown by a case above: the raw value is stored
                    // through the indexer under the same raised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } // catch
            } // while

            if (fromEmpty) {
                // An empty element has no content or end tag of its own, so reading on would move
                // past this element.
                return;
            } // If current element is an empty element no need to process contents.

            // Processing of contents & child elements
            while (r.Read()) {
                // break if reach the end of this object's xml
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first EndElement met here is this element's own, since each nested
                    // element's subtree is consumed by its child's LoadFromXml.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    // Only elements become children; text, whitespace and comments are passed
                    // over.
                    continue;
                }

                // ClassFactory picks the type from the element name; the child joins the list
                // before loading its own subtree with the same handle.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            } // end while
        } // end LoadFromXml

        public string MakePDn() {
            // Without format arguments, the literal comes back unchanged, so MakePDn always yields
            // "sys/dhcp".
            return string.Format("sys/dhcp"
            );
        }
    } // End of DhcpInst
} // End of namespace Calranex.Aci

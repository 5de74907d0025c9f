/*
 * Maps one l3RtUserCtx XML element onto a ManagedObject that is named by its tDn value.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in xtraProperty and
 * builds a child object for every nested element through ClassFactory. WriteXml writes the same
 * attributes back, but only for the All option, and then writes the children. MakeRn wraps tDn in
 * square brackets after "rtdbgexpUserCtx-". This matches the "rtdbgexpUserCtx-{[TDn]}" naming text
 * in Meta, where TDnMeta is the only property marked Naming.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class L3RtUserCtx: ManagedObject {
        /// <summary>
        /// Creates an unattached object with every field null; LoadFromXml or the other
        /// constructors supply the values.
        /// </summary>
        public L3RtUserCtx() {
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty stores this whole constant, setting the four low bits of dirtyMask0 at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Records pMo as parent and registers this object with pMo, in that order; pMo is
        /// dereferenced, so null fails.
        /// </summary>
        public L3RtUserCtx(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets tDn, the one field MakeRn reads, so the object has its naming value before any
        /// XML is loaded.
        /// </summary>
        public L3RtUserCtx(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Overwrites dirtyMask0 instead of adding bits to it, so any earlier mask is lost.
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", };

        /// <summary>
        /// The fields behind these getters are private and have no setters, so only the
        /// constructors and LoadFromXml change them.
        /// </summary>
        protected internal string ChildAction {
			get {
				return childAction;
			}
		}

        public string LcOwn {
			get {
				return lcOwn;
			}
		}

        public string ModTs {
			get {
				return modTs;
			}
		}

        public string ParentSKey {
			get {
				return parentSKey;
			}
		}

        public string TCl {
			get {
				return tCl;
			}
		}

        public string TDn {
			get {
				return tDn;
			}
		}

        /// <summary>
        /// Adds mo to the inherited child list that childWriteXml serializes; mo keeps whatever
        /// parent it already had.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l3RtUserCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty is skipped with its whole subtree. A dirty one writes no
            // attributes, because each attribute is guarded by All, and only its children appear
            // inside it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);
            
            // A missing rn is derived by stripping from dn the longest prefix that ends in a slash
            // at bracket depth zero. For example, "a/b/rtdbgexpUserCtx-[x/y]" loses "a/b/" and
            // gives "rtdbgexpUserCtx-[x/y]", because the slash inside the brackets is not a cut
            // point.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            

            // Passes the same option down, so each child applies its own Dirty check.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because IsEmptyElement is meaningful only while
            // the reader sits on the element node itself.
            bool wasEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                        	 this.childAction = r.Value;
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
                        case "parentSKey":
                        	 this.parentSKey = r.Value;
                            break;
                        case "rn":
                        	 // Derivation from dn works here only when dn was already read, that
                        	 // is, when the dn attribute precedes rn.
                        	 this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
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
                            // An attribute without a matching case lands in xtraProperty under a
                            // key built by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch is absorbed here by writing the value through
                    // the indexer, and the loop goes on to the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Without this check, a self-closing element would make the loop below read past its
            // own end.
            if(wasEmpty) return;

            // Non-element nodes are skipped, and the first EndElement read ends loading.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase cl;
                 
                  // Each nested element becomes an object chosen by ClassFactory from its name.
                  // That object joins child first and then parses its own subtree with the shared
                  // handle.
                  cl = ClassFactory.CreateObject(r.Name);
                  child.Add(cl);
                  cl.LoadFromXml(r, Acihandle);
                
            }
        }

        /// <summary>
        /// Example: tDn "a/b" gives "rtdbgexpUserCtx-[a/b]". A null tDn gives "rtdbgexpUserCtx-[]",
        /// since String.Format writes null as empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtdbgexpUserCtx-[{0}]", tDn);
        }

        /// <summary>
        /// Always yields the text "None".
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// Lists a different set of named values than TClMeta in L3RtTenConn, while keeping
        /// "defaultValue" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpCoreP", "dbgexpExportP", "dbgexpTechSupOnD", "dbgexpTechSupP", "defaultValue", "unspecified"}, new string[] { @"0-4294967295"});
        /// <summary>
        /// Marked Naming, matching the {[TDn]} placeholder in Meta's naming text, whereas TDnMeta
        /// in L3RtTenConn is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});

        /// <summary>
        /// Binds the class and XML names, the bracketed naming text, OutputOnly access, the two
        /// privileges and the property metas in alphabetical order of name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RtUserCtx", "l3RtUserCtx", "rtdbgexpUserCtx-{[TDn]}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l3","admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}

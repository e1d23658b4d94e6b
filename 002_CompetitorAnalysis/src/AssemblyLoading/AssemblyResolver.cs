/*
 * Supplies assemblies the runtime cannot find by loading them from resources embedded in this
 * assembly. Program's static constructor and Main both call EnsureRegistered before handing
 * control to StartupHelper.Main, which attaches the resolver to the current AppDomain's
 * AssemblyResolve event. On each request the resolver hashes the requested short name with MD5 and
 * appends the Base64 of that hash to a looked-up prefix string. It then loads the matching
 * resource as an assembly and caches it by short name.
 */
namespace AssemblyLoading {
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    internal class AssemblyResolver {
        
        /// <summary>
        /// Cache keyed by short name, created lazily on the first resolve request.
        /// </summary>
        private Hashtable loadedAssemblies;
        
        /// <summary>
        /// Set before construction, so later calls to EnsureRegistered do not attach another
        /// handler.
        /// </summary>
        private static bool registered;
        
        public AssemblyResolver() {
            System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new System.ResolveEventHandler(this.OnAssemblyResolve);
        }
        
        internal static void EnsureRegistered() {
            if ((AssemblyResolver.registered == false)) {
                AssemblyResolver.registered = true;
                new AssemblyResolver();
            }
        }
        
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) {
            if ((this.loadedAssemblies == null)) {
                this.loadedAssemblies = new Hashtable();
            }
            // Resources are read only on a cache miss. Any failure while hashing, reading or
            // loading is swallowed, so the lookup below returns null and the runtime reports the
            // load failure itself.
            if ((this.loadedAssemblies[this.GetShortName(args.Name.Trim())] == null)) {
                try {
                    System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore = true;
                    System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    byte[] nameBytes = System.Text.UnicodeEncoding.Unicode.GetBytes(this.GetShortName(args.Name.Trim()));
                    string resourceName = (StringResources.StringLookup.GetString(50350) + System.Convert.ToBase64String(md5.ComputeHash(nameBytes)));
                    System.IO.Stream stream = typeof(AssemblyResolver).Assembly.GetManifestResourceStream(resourceName);
                    if ((stream != null)) {
                        try {
                            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                            reader.BaseStream.Position = 0;
                            byte[] data = new byte[stream.Length];
                            reader.Read(data, 0, data.Length);
                            reader.Close();
                            Assembly assembly = System.Reflection.Assembly.Load(data);
                            // Stored under the loaded assembly's own short name, not the requested
                            // one. If the two differ, the lookup below misses and returns null.
                            this.loadedAssemblies.Add(this.GetShortName(assembly.FullName.Trim()), assembly);
                        }
                        catch {
                        }
                    }
                }
                catch (System.Exception ) {
                }
            }
            string fullName = "";
            string shortName = "";
            Assembly result = null;
            try {
                fullName = args.Name.Trim();
                shortName = this.GetShortName(fullName);
                if ((this.loadedAssemblies[shortName] != null)) {
                    result = ((Assembly)(this.loadedAssemblies[shortName]));
                }
            }
            catch {
            }
            return result;
        }
        
        private string GetShortName(string name) {
            string shortName = name.Trim();
            int commaIndex = shortName.IndexOf(',');
            if ((commaIndex >= 0)) {
                shortName = shortName.Substring(0, commaIndex);
            }
            return shortName;
        }
    }
}
internal class Program {
    
    [System.STAThread()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void Main(string[] args) {
        AssemblyLoading.AssemblyResolver.EnsureRegistered();
        AppLauncher.StartupHelper.Main(args);
    }

    /// <summary>
    /// Runs before Main's body, so the handler exists before any embedded type is needed; Main's
    /// call then does nothing.
    /// </summary>
    static Program() {
        AssemblyLoading.AssemblyResolver.EnsureRegistered();
    }
}

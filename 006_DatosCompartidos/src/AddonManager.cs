/*
 * Discovers add-ons through MEF composition: one shared instance, built when the class is first
 * used, catalogs this assembly plus the add-on DLLs beside the program and composes itself so that
 * Addons is filled. Any exception during construction is logged and swallowed. HayAddon then
 * checks the imported add-ons by name and authorization.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using log4net;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatosCompartidos
{
    public class AddonManager
    {

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private CompositionContainer _container;

        [ImportMany(typeof(IAddon))]
        public IEnumerable<IAddon> Addons { get; set; }

        /// <summary>
        /// The static initializer runs the private constructor, so catalog building and composition
        /// happen once per process.
        /// </summary>
        public static AddonManager Manager = new AddonManager();
        public static bool Cursos = false;
 
        private AddonManager()
        {
            try
            {
                

                var catalog = new AggregateCatalog();
                catalog.Catalogs.Add(new AssemblyCatalog(typeof(AddonManager).Assembly));

                log.Info("AddonManager:");
                log.Info("RunningPath: " + Aplicacion.RunningPath);

                // Only files matching addon*.dll in RunningPath are scanned.
                var catalogoAddons = new DirectoryCatalog(Aplicacion.RunningPath, "addon*.dll");


                catalog.Catalogs.Add(catalogoAddons);
                

                _container = new CompositionContainer(catalog);
             
                // Fills Addons through the ImportMany attribute, so it must come after both
                // catalogs are added.
                this._container.ComposeParts(this);
            }
            catch (CompositionException compositionException)
            {
                log.Error("Error al cargar AddonManager", compositionException);
               
            }
            catch (ReflectionTypeLoadException ex)
            {
                log.Error("Error al cargar AddonManager", ex);
                if (ex.InnerException != null)
                {
                    log.Error(ex.InnerException);
                }

                // LoaderExceptions holds the individual type-load failures, and each one is logged
                // separately.
                if (ex.LoaderExceptions != null)
                {
                    foreach (Exception exception in ex.LoaderExceptions)
                    {
                        log.Error(exception);

                    }
                }
               
            }
            catch (Exception e)
            {
                log.Error("Error al cargar AddonManager", e);

            }


        }

        public bool HayAddon(string addonName)
        {
            // The name match is case-sensitive and also needs IsAuthorized, so an add-on that
            // loaded but is not authorized returns false.
            return Addons.Any(a => a.Nombre.Equals(addonName) && a.IsAuthorized());
        }



    }
}

namespace GeneradorEtiquetas.Properties {

    /// <summary>
    /// Strongly typed access to Resources.resx; the texts follow the current UI culture.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("GeneradorEtiquetas.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string AppName {
            get { return ResourceManager.GetString("AppName", Culture); }
        }

        internal static string MsgBoxSiEstableces {
            get { return ResourceManager.GetString("MsgBoxSiEstableces", Culture); }
        }

        internal static string MsgBoxDeseasUnaEscena {
            get { return ResourceManager.GetString("MsgBoxDeseasUnaEscena", Culture); }
        }

        internal static string MsgBoxDeseasDosEscenas {
            get { return ResourceManager.GetString("MsgBoxDeseasDosEscenas", Culture); }
        }

        internal static string MsgBoxDeseasTresEscenas {
            get { return ResourceManager.GetString("MsgBoxDeseasTresEscenas", Culture); }
        }

        internal static string MsgBoxDeseasCuatroEscenas {
            get { return ResourceManager.GetString("MsgBoxDeseasCuatroEscenas", Culture); }
        }

        internal static string MsgBoxTitleAtencion {
            get { return ResourceManager.GetString("MsgBoxTitleAtencion", Culture); }
        }

        internal static string MsgBoxTitleAdvertencia {
            get { return ResourceManager.GetString("MsgBoxTitleAdvertencia", Culture); }
        }

        internal static string MsgBoxGuardarPlantillaEnUso {
            get { return ResourceManager.GetString("MsgBoxGuardarPlantillaEnUso", Culture); }
        }

        internal static string MsgBoxObjetosMismoNombre {
            get { return ResourceManager.GetString("MsgBoxObjetosMismoNombre", Culture); }
        }

        internal static string MsgBoxAlgunaImagenBorrada {
            get { return ResourceManager.GetString("MsgBoxAlgunaImagenBorrada", Culture); }
        }

        internal static string MsgBoxImagenGuardada {
            get { return ResourceManager.GetString("MsgBoxImagenGuardada", Culture); }
        }

        internal static string MsgBoxImagenNoGuardada {
            get { return ResourceManager.GetString("MsgBoxImagenNoGuardada", Culture); }
        }

        internal static string MsgBoxPlantillaNoImportada {
            get { return ResourceManager.GetString("MsgBoxPlantillaNoImportada", Culture); }
        }

        internal static string DialogFilterPlantillas {
            get { return ResourceManager.GetString("DialogFilterPlantillas", Culture); }
        }

        internal static string DialogTitleArchivoPlantilla {
            get { return ResourceManager.GetString("DialogTitleArchivoPlantilla", Culture); }
        }

        internal static string DialogFilterArchivosJpg {
            get { return ResourceManager.GetString("DialogFilterArchivosJpg", Culture); }
        }

        internal static string DialogTitleGuardar {
            get { return ResourceManager.GetString("DialogTitleGuardar", Culture); }
        }

        internal static string DialogFilterArchivosImagen {
            get { return ResourceManager.GetString("DialogFilterArchivosImagen", Culture); }
        }

        internal static string DialogTitleSeleccionaImagen {
            get { return ResourceManager.GetString("DialogTitleSeleccionaImagen", Culture); }
        }

        internal static string EscenaActual {
            get { return ResourceManager.GetString("EscenaActual", Culture); }
        }

        internal static global::System.Drawing.Bitmap plantillaMando {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("plantillaMando", Culture))); }
        }

        internal static global::System.Drawing.Bitmap update {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("update", Culture))); }
        }

        internal static global::System.Drawing.Bitmap selec_icono {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("selec_icono", Culture))); }
        }

        internal static global::System.Drawing.Bitmap selec_folder {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("selec_folder", Culture))); }
        }

        internal static global::System.Drawing.Bitmap selec_papelera {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("selec_papelera", Culture))); }
        }

        internal static global::System.Drawing.Bitmap color_fondo {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("color_fondo", Culture))); }
        }

        internal static global::System.Drawing.Bitmap color_ppal {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("color_ppal", Culture))); }
        }
    }
}

/*
 * Enforces a password policy: it loads rules from a comma-separated key=value string, validates
 * and generates passwords, stores them as salted MD5 checksums through an IPassPolicyAux data
 * store, and checks logins with an exponential lockout after repeated failures. LoadPolicy parses
 * the string, overwrites only the properties it names, and then calls Init, which rebuilds the
 * rejected-password list from DefaultPass. SetPassAsync can check the old password through
 * CorrectPass, then runs ValidatePass, hashes with GetCheckSum and writes the result through
 * PassPolicyAux. CorrectPass asks Locked for the lock state, compares the checksum or plain stored
 * value, and then calls Valid to reset the failure count or Fail to add one. All rule checks read
 * the same mutable properties, so changing a property affects validation, generation and the text
 * in Descripcion at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Sellebex.PassPolicy
{
    /// <summary>
    /// El primer motivo de la clase es la de definir las reglas a seguir con las contraseñas, y dichas reglas pueden cargarse con
    /// <see cref="LoadPolicy(string)"/> desde un string que puede estar en config (opcional que tiene el mismo formato que el string del constructor).
    /// Y el segundo motivo es para las validaciones y de aceptación con el usuario o administrador.
    /// Solo guarda un checksum de la contraseña, salvo que se desactive <see cref="SaveInChecksum"/>.
    /// </summary>
    public class PassPolicy
    {
        #region Fields & Properties
        /// <summary>
        /// Passwords that ValidatePass rejects outright; Contains compares exactly, after the input
        /// has been uppercased when CaseSensitive is false, so entries must be stored in the case
        /// they will be compared in. Init replaces the list, so entries added with
        /// AddPasswordNoValid are lost on every LoadPolicy.
        /// </summary>
        private List<string> ListNoValid;
        //Si esta activa las mayusculas y minusculas obligatoriamente
        public bool UpperLowers { get; set; } = false;
        //Tienen que tener numeros?
        public bool Numbers { get; set; } = false;
        //Tienen que tener Simbolos
        public bool Symbols { get; set; } = false;
        //Distingue mayúsculas de minúsculas
        public bool CaseSensitive { get; set; } = true;
        //Tienen que tener letras
        public bool Chars { get; set; } = true;
        //Solo se aceptan numeros y letras en las contraseñas?
        public bool OnlyCharsNumbers { get; set; } = false;
        //Longitud mínima de la contraseña
        public int MinLength { get; set; } = 6;
        //Longitud máxima de la contraseña
        public int MaxLength { get; set; } = 50;
        //Años necesarios para que caduque la password
        public int ExpiredPassYears { get; set; }
        //Números de meses necesarios para que caduque la password
        public int ExpiredPassMonths { get; set; }
        //Días necesarios para que caduque la password
        public int ExpiredPassDays { get; set; }
        //Número máximo de reintentos, cuando pasa de ese número se bloquea la cuenta
        public int MaxReintentos { get; set; } = 3;
        //Segundos de espera, crece exponencialmente hasta llegar al valor máximo de MaxMinutosBloqueo
        public int TiempoEsperaExponencial { get; set; } = 30;
        //Tiempo, máximo de bloqueo, aunque siga reintentando y fallando
        public int MaxMinutosBloqueo { get; set; } = 60;

        /// <summary>
        /// Se guarda la password en una codificación del tipo <see cref="GetCheckSum(string, string)"/>
        /// </summary>
        public bool SaveInChecksum { get; set; } = true;
        /// <summary>
        /// Aceptar la password guardada sin la codificación de arriba
        /// </summary>
        public bool AcceptPassNoChecksum { get; set; } = false;
        /// <summary>
        /// Password por defecto que obliga a cambiarla al usuario la primera vez que entra
        /// </summary>
        public string DefaultPass { get; set; } = "";
        /// <summary>
        /// El número de horas que puede estar la contraseña por defecto, al vencer dará un error para que se reinicie
        /// </summary>
        public int DefaultPassValidHours { get; set; } = int.MaxValue;
        //Preguntador de esta información
        public readonly IPassPolicyAux PassPolicyAux;
        /// <summary>
        /// El delimitador de las reglas de validación. Por defecto Environment.NewLine
        /// </summary>
        public string NewLine { get; set; } = Environment.NewLine;
        #endregion

        #region stringPolicy
        //La stringPolicy es una cadena en el estilo clave/valor, para definir las reglas a definir
        private string _StringPolicy = "";
        /// <summary>
        /// La cadena, ya analizada, misma sintaxis y mismo formato que <see cref="LoadPolicy(string)"/>
        /// </summary>
        public string StringPolicy => _StringPolicy;

        /// <summary>
        /// Las políticas seguirán siendo una cadena en el siguiente estilo, estilo clave/valor, colecciones de clave/valor splitted por coma, ejemplo:
        /// "MinLength=6,MaxLength=20,Numbers=True,Chars=False"
        /// En la cadena siempre me va a venir alguno de las siguientes propiedades del objeto:
        /// Las mayúsculas y minúsculas diferencian o no <see cref="CaseSensitive"/>
        /// La cadena se carga con <see cref="LoadPolicy(string)"/>
        /// </summary>
        /// <param name="stringPolicy"></param>
        public PassPolicy(string stringPolicy, IPassPolicyAux passPolicyAux)
        {
            // The aux is assigned before LoadPolicy runs; being readonly, it can only be set in a
            // constructor and cannot be swapped later.
            PassPolicyAux = passPolicyAux;
            LoadPolicy(stringPolicy);
        }

        /// <summary>
        /// Permite volver a cargar todas las reglas, si se le pasa valor vacío o null, mantiene las reglas que ya tiene.
        /// <see cref="PassPolicy(string, IPassPolicyAux)"/>
        /// </summary>
        /// <param name="stringPolicy"></param>
        public void LoadPolicy(string stringPolicy)
        {
            // The raw string is kept as given, trimmed only if it is not null, so StringPolicy
            // returns exactly what was last loaded, including null or empty.
            _StringPolicy = stringPolicy;
            //definiciones de claves/valores que vienen en el stringPolicy
            Dictionary<string, string> dStringKeys = new Dictionary<string, string>();
            if (_StringPolicy != null)
            {
                _StringPolicy = _StringPolicy.Trim();
                if (!string.IsNullOrEmpty(_StringPolicy))
                {
                    // The untrimmed argument is split, which is harmless because each key and
                    // value is trimmed below; a value cannot hold a comma, because it would start
                    // a new pair.
                    string[] keysValues = stringPolicy.Split(',');
                    foreach (string keyValue in keysValues)
                    {
                        // A pair without '=' makes index 1 below throw IndexOutOfRangeException,
                        // and text after a second '=' is dropped, so "DefaultPass=a=b" yields "a".
                        string[] keyValueSplitted = keyValue.Split('=');
                        keyValueSplitted[0] = keyValueSplitted[0].Trim();
                        keyValueSplitted[1] = keyValueSplitted[1].Trim();
                        //Corrijo claves que pueden venir mal escritas en la configuración.
                        if (keyValueSplitted[0].Equals("CaseSesitive"))
                        {
                            keyValueSplitted[0] = "CaseSensitive";
                        }
                        else if (keyValueSplitted[0].Equals("ExpiredPassMounts"))
                        {
                            keyValueSplitted[0] = "ExpiredPassMonths";
                        }
                        else if (keyValueSplitted[0].Equals("TiempoEsperaEsponencial"))
                        {
                            keyValueSplitted[0] = "TiempoEsperaExponencial";
                        }
                        // Keys are matched case-sensitively, and a key given twice, or given once
                        // misspelled and once corrected, makes Add throw ArgumentException;
                        // unknown keys are stored but never read.
                        dStringKeys.Add(keyValueSplitted[0], keyValueSplitted[1]);
                    }
                }
            }
            //Lanzo todas las llamadas con el ParsedStringKeys con los datos que me ha construido, el primero es el campo, el segundo es el valor en caso de que no exista, el tercero los datos
            MinLength = ParsedStringKeys("MinLength", MinLength, dStringKeys);
            MaxLength = ParsedStringKeys("MaxLength", MaxLength, dStringKeys);
            Chars = ParsedStringKeys("Chars", Chars, dStringKeys);
            UpperLowers = ParsedStringKeys("UpperLowers", UpperLowers, dStringKeys);
            Numbers = ParsedStringKeys("Numbers", Numbers, dStringKeys);
            Symbols = ParsedStringKeys("Symbols", Symbols, dStringKeys);
            CaseSensitive = ParsedStringKeys("CaseSensitive", CaseSensitive, dStringKeys);
            OnlyCharsNumbers = ParsedStringKeys("OnlyCharsNumbers", OnlyCharsNumbers, dStringKeys);
            MaxReintentos = ParsedStringKeys("MaxReintentos", MaxReintentos, dStringKeys);
            TiempoEsperaExponencial = ParsedStringKeys("TiempoEsperaExponencial", TiempoEsperaExponencial, dStringKeys);
            MaxMinutosBloqueo = ParsedStringKeys("MaxMinutosBloqueo", MaxMinutosBloqueo, dStringKeys);
            ExpiredPassYears = ParsedStringKeys("ExpiredPassYears", ExpiredPassYears, dStringKeys);
            ExpiredPassMonths = ParsedStringKeys("ExpiredPassMonths", ExpiredPassMonths, dStringKeys);
            ExpiredPassDays = ParsedStringKeys("ExpiredPassDays", ExpiredPassDays, dStringKeys);
            AcceptPassNoChecksum = ParsedStringKeys("AcceptPassNoChecksum", AcceptPassNoChecksum, dStringKeys);
            SaveInChecksum = ParsedStringKeys("SaveInChecksum", SaveInChecksum, dStringKeys);
            DefaultPass = ParsedStringKeys("DefaultPass", DefaultPass, dStringKeys);
            DefaultPassValidHours = ParsedStringKeys("DefaultPassValidHours", DefaultPassValidHours, dStringKeys);
            NewLine = ParsedStringKeys("NewLine", NewLine, dStringKeys);
            // Init must run after DefaultPass is assigned, because it reads DefaultPass to seed
            // the rejected list.
            Init();
        }

        private void Init()
        {
            // The list is recreated rather than cleared, which drops anything added since the last
            // load.
            ListNoValid = new List<string>();
            if (!string.IsNullOrEmpty(DefaultPass))
            {
                // With a default password set, ValidatePass also lists it as invalid, though
                // IsDefaultPassword already returns earlier for it.
                AddPasswordNoValid(DefaultPass);
            }
        }

        /// <summary>
        /// The checksum is returned only when both the caller asks for it and SaveInChecksum is on;
        /// otherwise the plain DefaultPass comes back as written, never uppercased.
        /// </summary>
        public string GetDefaultPass(bool CheckSum) => (CheckSum && SaveInChecksum) ? GetCheckSum(DefaultPass) : DefaultPass;

        /// <summary>
        /// Añade una contraseña a la lista de contraseñas no válidas.
        /// </summary>
        /// <param name="invalidPassword"></param>
        public void AddPasswordNoValid(string invalidPassword)
        {
            ListNoValid.Add(invalidPassword);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor sin cadena de políticas, usa las reglas por defecto.
        /// </summary>
        /// <param name="passPolicyAux"></param>
        public PassPolicy(IPassPolicyAux passPolicyAux)
        {
            // Rules keep their property initializer values here; Init still runs so ListNoValid is
            // not null when ValidatePass reads it.
            PassPolicyAux = passPolicyAux;
            Init();
        }
        #endregion

        #region CheckSum & Get
        /// <summary>
        /// Save it in checkSum, never it is saved in clean in the db.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="preCheckSum"></param>
        /// <returns></returns>
        public static string GetCheckSum(string input, string preCheckSum = "PreH5Dal") {
            using (var md5 = MD5.Create()) {
                // The fixed prefix is joined in front of the input, hashed as UTF-8 with MD5, and
                // the 16-byte digest is rendered by BitConverter as "A1-B2-…". Removing the dashes
                // leaves 32 uppercase hex characters, the form stored and compared by
                // SetPassAsync, CorrectPass and IsDefaultPassword.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(preCheckSum + input))).Replace("-", "").ToUpper();
            }
        }

        //Parser de los campos que me manda la pagina de conexion
        private string ParsedStringKeys(string key, string defecto, Dictionary<string, string> dStringKeys){
            // The overload is picked by the type of the default value; the string version returns
            // the value untouched.
            return dStringKeys.ContainsKey(key) ? dStringKeys[key] : defecto;
        }
        private int ParsedStringKeys(string key, int defecto, Dictionary<string, string> dStringKeys){
            // int.Parse throws FormatException or OverflowException on a bad value, so one bad
            // entry aborts the whole load after the keys before it are already assigned.
            return dStringKeys.ContainsKey(key) ? int.Parse(dStringKeys[key]) : defecto;
        }
        private bool ParsedStringKeys(string key, bool defecto, Dictionary<string, string> dStringKeys){
            // bool.Parse accepts "True" or "false" in any case and throws on "1" or "yes".
            return dStringKeys.ContainsKey(key) ? bool.Parse(dStringKeys[key]) : defecto;
        }
        #endregion

        #region Set & create password
        //También se le podría pasar el password old por si se quiere comprobar a la vez que se esta cambiando la password
        /// <summary>
        /// Guarda la contraseña checksumizada sólo en el caso de que sea correcta, validate=true, en el caso contrario devuelve el texto con la descripción del error
        /// </summary>
        /// <param name="idCuenta">Tiene que corresponder a la del módulo PS</param>
        /// <param name="password">String, not encrypted</param>
        /// <param name="validate">si es true valida la contraseña con las reglas de ValidatePass, si es false la contraseña se guarda directamente sin mirar las reglas.</param>
        /// <returns>Si la contraseña no es correcta devuelve un string con la descripción del error obtenido y "" si la contraseña es correcta</returns>
        public string SetPass(object idCuenta, String password, bool validate){
            // Passing null for both extra arguments skips the old-password check, and ValidatePass
            // then compares the password with itself.
            return SetPass(idCuenta, password, null, null, validate);
        }

        /// <summary>
        /// Guarda la contraseña checksumizada sólo en el caso de que sea correcta, validate=true, en el caso contrario devuelve el texto con la descripción del error
        /// </summary>
        /// <param name="idCuenta">Tiene que corresponder a la del módulo PS</param>
        /// <param name="password">String, not encrypted</param>
        /// <param name="validate">si es true valida la contraseña con las reglas de ValidatePass, si es false la contraseña se guarda directamente sin mirar las reglas.</param>
        /// <returns>Si la contraseña no es correcta devuelve un string con la descripción del error obtenido y "" si la contraseña es correcta</returns>
        public async Task<string> SetPassAsync(object idCuenta, String password, bool validate)
        {
            // Forwards with null repeat and old password, the same as the synchronous two-argument
            // SetPass.
            return await SetPassAsync(idCuenta, password, null, null, validate).ConfigureAwait(false);
        }

        /// <summary>
        /// Guarda la contraseña checksumizada sólo en el caso de que sea correcta, validate=true, en el caso contrario devuelve el texto con la descripción del error
        /// </summary>
        /// <param name="idCuenta">Tiene que corresponder a la del módulo PS</param>
        /// <param name="password">String, not encrypted</param>
        /// <param name="passwordRepeat">no encrypted</param>
        /// <param name="oldPassword">password not encrypted, There are not db call to get the old password</param>
        /// <param name="validate">si es true valida la contraseña con las reglas de ValidatePass, si es false la contraseña se guarda directamente sin mirar las reglas.</param>
        /// <returns>Si la contraseña no es correcta devuelve un string con la descripción del error obtenido y "" si la contraseña es correcta</returns>
        public string SetPass(object idCuenta, String password, String passwordRepeat, String oldPassword, bool validate = true) {
            // Blocks on the async version; GetAwaiter().GetResult() rethrows the original
            // exception instead of an AggregateException, and the ConfigureAwait(false) calls
            // inside let its continuations run without the caller's context.
            return SetPassAsync(idCuenta, password, passwordRepeat, oldPassword, validate).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Guarda la contraseña checksumizada sólo en el caso de que sea correcta, validate=true, en el caso contrario devuelve el texto con la descripción del error
        /// </summary>
        /// <param name="idCuenta">Tiene que corresponder a la del módulo PS</param>
        /// <param name="password">String, not encrypted</param>
        /// <param name="passwordRepeat">no encrypted</param>
        /// <param name="oldPassword">password not encrypted, se comprueba contra la contraseña de la base de datos</param>
        /// <param name="validate">si es true valida la contraseña con las reglas de ValidatePass, si es false la contraseña se guarda directamente sin mirar las reglas.</param>
        /// <returns>Si la contraseña no es correcta devuelve un string con la descripción del error obtenido y "" si la contraseña es correcta</returns>
        public async Task<string> SetPassAsync(object idCuenta, String password, String passwordRepeat, String oldPassword, bool validate = true) {
            // Uppercasing here, before the old-password check and before hashing, makes the stored
            // checksum match CorrectPass, which uppercases the login input the same way; a null
            // password throws here when CaseSensitive is false.
            if (!CaseSensitive) {
                password = password.ToUpper();
                if (passwordRepeat != null)
                    passwordRepeat = passwordRepeat.ToUpper();
                if (oldPassword != null)
                    oldPassword = oldPassword.ToUpper();
            }
            if (oldPassword != null) {
                if (password == oldPassword) {
                    return "La nueva contraseña no puede ser la igual que la antigua";
                }
                // Only the stored value is read; CorrectPass decides whether it is a checksum or,
                // with AcceptPassNoChecksum, plain text. A missing value becomes "", which matches
                // neither form.
                string dbPassword = await PassPolicyAux.GetPasswordDB(idCuenta).ConfigureAwait(false);
                if (dbPassword == null)
                    dbPassword = "";
                // DateTime.MaxValue as the password date makes CorrectDefaultPassword skip the
                // default-password expiry. A wrong old password goes through Fail and counts as a
                // failed attempt, and a locked account also ends here with the same message.
                if (!(await CorrectPass(oldPassword, dbPassword, DateTime.MaxValue, idCuenta).ConfigureAwait(false)).Item1) {
                    return "La antigua contraseña no es correcta";
                }
            }
            // ValidatePass is called again only to build the error text that IsValidPass
            // discarded, so the returned text lists every broken rule.
            if (validate && !IsValidPass(password, passwordRepeat)) {
                return ValidatePass(password, passwordRepeat);
            }
            if (SaveInChecksum) {
                // The prefix matches the one CorrectPass uses; a different prefix would make every
                // stored checksum fail at login.
                password = GetCheckSum(password, "PreH5Dal");
            }
            // Returning "" means stored; any other return is an error message, and nothing is
            // written in those cases.
            await PassPolicyAux.SetPasswordDB(password, idCuenta).ConfigureAwait(false);
            return "";
        }
        #endregion

        #region Descripción, IsValidPass & ValidatePass

        /// <summary>
        /// Returns the text with the rules which password must be checked.
        /// </summary>
        public string Descripcion
        {
            get
            {
                // Lines are joined with NewLine, so the caller's choice of delimiter shapes the
                // whole text.
                string descripcion = "Las contraseñas cumplirán los siguientes requisitos:" + NewLine + "(En cumplimiento de la legislación de la Agencia Española de Protección de Datos, LOPD)" + NewLine;
                if (ExpiredPass)
                {
                    descripcion += "Las contraseñas expiran en " + ExpiredText + NewLine;
                }
                if (!CaseSensitive)
                {
                    descripcion += "La contraseña no distingue mayúsculas de minúsculas" + NewLine;
                }
                if (OnlyCharsNumbers)
                {
                    descripcion += "La contraseña sólo puede contener letras y dígitos" + NewLine;
                }
                // An empty password fails every requirement rule, so this call returns one message
                // per active rule, such as the minimum length, letters, digits, mixed case and
                // symbols. The OnlyCharsNumbers rule never fires on "", which is why it is added
                // separately above.
                descripcion += ValidatePass("", "");
                return descripcion;
            }
        }

        /// <summary>
        /// Devuelve el texto de cuando se le reinicia la contraseña a un usuario, para indicarle para que tenga un margen de tiempo en cambiar la contraseña del sistema
        /// </summary>
        public string DescripcionReinicio
        {
            get {
                // Zero hours returns no text; any other value, including the int.MaxValue default,
                // is formatted into the message.
                if (DefaultPassValidHours == 0)
                    return "";
                return string.Format(@"La contraseña por defecto tiene una validez de {0} horas y debe ser cambiada por el usuario antes de este plazo.", DefaultPassValidHours);
            }
        }

        /// <summary>
        /// Determina si la contraseña es correcta. Es solo un wrapper de <see cref="ValidatePass(DateTime?, string)"/>
        /// </summary>
        /// <param name="passwordDate">Fecha de creación de la contraseña.</param>
        /// <param name="password">string, not encrypted.</param>
        /// <returns></returns>
        public bool IsValidPass(DateTime? passwordDate, String password){
            // True only when the expiry check and every rule produce no message.
            return ValidatePass(passwordDate, password) == string.Empty;
        }

        /// <summary>
        /// Determina si la contraseña es correcta. Es solo un wrapper de <see cref="ValidatePass(string, string)"/>
        /// </summary>
        /// <param name="password"></param>
        /// <param name="password2"></param>
        /// <returns></returns>
        public bool IsValidPass(String password, String password2 = null){
            // A null second password makes ValidatePass compare the password with itself, so only
            // the rules are checked.
            return ValidatePass(password, password2) == string.Empty;
        }

        /// <summary>
        /// Validates the parameter of password with all the current policies, except for similarity.
        /// </summary>
        /// <param name="passwordDate">Fecha de creación de la contraseña.</param>
        /// <param name="password">string, not encrypted.</param>
        /// <returns>If the password has incorrect data it will return a string with the descriptions of errors (separated by NewLine), it will return nothing if the password is correct.</returns>
        public string ValidatePass(DateTime? passwordDate, String password){
            // Without an expiry term, the date is ignored, even when null.
            if (ExpiredPass){
                if (passwordDate == null){
                    // A missing date counts as expired whenever expiry is on.
                    return "Contraseña caducada";
                }
                DateTime hoy = DateTime.Now;
                DateTime passVigente = passwordDate.Value;
				// Years, then months, then days are added to the creation date. With 0 years, 3
				// months and 10 days, a password made on day D expires once now passes D + 3
				// months + 10 days; an expired password returns before any rule is checked.
				passVigente = passVigente.AddYears(this.ExpiredPassYears);
				passVigente = passVigente.AddMonths(this.ExpiredPassMonths);
                if (hoy > passVigente.AddDays(this.ExpiredPassDays)){
                    return "Contraseña caducada";
                }
            }
            // This resolves to ValidatePass(string, string), with the second password null.
            return ValidatePass(password);
        }

        /// <summary>
        /// Validates the parameter of password with all the current policies, except for similarity.
        /// </summary>
        /// <param name="password">String, not encrypted</param>
        /// <param name="password2">if password2==null, put password2 = password, because many times it is only parameter.</param>
        /// <returns>If the password has incorrect data it will return a string with the descriptions of errors (separated by NewLine), it will return nothing if the password is correct.</returns>
        public string ValidatePass(String password, String password2 = null){
            if (password2 == null)
                password2 = password;
            // Both values are uppercased so the equality and list checks ignore case; the letter
            // rules then see only capitals, which is why generation never sets UpperLowers without
            // CaseSensitive in TestGeneraPassword.
            if (!CaseSensitive){
                password = password.ToUpper();
                password2 = password2.ToUpper();
            }
            if (IsDefaultPassword(password)) {
                // The default password returns this single message and skips every other rule, so
                // a user cannot keep it as a new password.
                return "Contraseña por defecto, es obligatorio cambiarla";
            }
            // Messages build up, each ending in NewLine, so several broken rules are all reported;
            // an empty result means valid.
            string mensaje = "";
            if (password.Length == 0) {
                mensaje += "La contraseña es obligatoria" + NewLine;
            }
            if (password != password2) {
                mensaje += "Las contraseñas tienen que ser iguales" + NewLine;
            }
            if (ListNoValid.Contains(password)){
                mensaje += "La contraseña que has elegido no es válida" + NewLine;
            }
            // The length checks can both add text only when MinLength is greater than MaxLength.
            // With MinLength 6, "abc12" gets the minimum message.
            if (password.Length < MinLength) {
                mensaje += String.Format("Es necesaria una contraseña con un mínimo de {0} caracteres", MinLength) + NewLine;
            }
            if (password.Length > MaxLength) {
                mensaje += String.Format("La contraseña puede tener como máximo {0} caracteres", MaxLength) + NewLine;
            }
            // Only ASCII letters count, so a password of accented letters and digits such as
            // "ñáé123" still gets the letter message.
            if (Chars && !Regex.IsMatch(password, @"[a-zA-Z]")) {
                mensaje += String.Format("La contraseña debe contener al menos una letra") + NewLine;
            }      
            if (Numbers && !Regex.IsMatch(password, @"\d")){
                mensaje += String.Format("La contraseña debe contener al menos un dígito") + NewLine;
            }
            if (UpperLowers){
                // Both a capital and a lowercase ASCII letter are required; "abc123" or "ABC123"
                // each add this message.
                if (!Regex.IsMatch(password, @"[A-Z]") || !Regex.IsMatch(password, @"[a-z]")){
                    mensaje += String.Format("La contraseña debe contener al menos una letra mayúscula y otra minúscula") + NewLine;
                }
            }
            // Any one character from SpecialCharacters satisfies the rule; the same list is shown
            // in the message and used by GeneraPassword.
            if (Symbols && password.IndexOfAny(SpecialCharacters.ToCharArray()) < 0){
                mensaje += String.Format("La contraseña debe contener al menos uno de los siguientes caracteres: {0}", SpecialCharacters)+ NewLine ;
            }
            // Only the listed symbols and the space are refused, so other characters, such as
            // accented letters or tabs, still pass this rule.
            if (OnlyCharsNumbers && password.IndexOfAny((SpecialCharacters + " ").ToCharArray()) >= 0){
                mensaje += String.Format("La contraseña solo puede contener letras y dígitos") + NewLine;
            }
            return mensaje;
        }
        #endregion

        #region ExpiredPass & ExpiredText
        /// <summary>
        /// True if any expiry term is greater than 0.
        /// </summary>
        public bool ExpiredPass { get{
                // Any positive term turns expiry on; zero or negative terms are ignored both here
                // and in ExpiredText.
                return (ExpiredPassYears > 0 || ExpiredPassMonths > 0 || ExpiredPassDays > 0);
            } }

        /// <summary>
        /// Return the text in Spanish of the terms.
        /// </summary>
        public string ExpiredText{ get {
                // The terms are joined as "1 año, 2 meses y 3 días"; with months and days only it
                // reads "2 meses y 3 días", and with years and days "1 año y 3 días".
                String respuesta = "";
                if (ExpiredPassYears > 0){
                    respuesta += ExpiredPassYears + (ExpiredPassYears > 1 ? " años" : " año");
                }
                if (ExpiredPassMonths > 0){
                    respuesta += (!string.IsNullOrEmpty(respuesta) ? ", " : "") + ExpiredPassMonths + (ExpiredPassMonths > 1 ? " meses" : " mes");
                }
                if (ExpiredPassDays > 0){
                    respuesta += (!string.IsNullOrEmpty(respuesta) ? " y " : "") + ExpiredPassDays + (ExpiredPassDays > 1 ? " días" : " día");
                }
                return respuesta;
            }
        }
        #endregion

        #region Locked, LockedText, Fail & Valid
        /// <summary>
        /// Get the locked status of an account, if it's locked return <c> true </c> else <c> false </c>
        /// </summary>
        /// <param name="idCuenta"></param>
        /// <returns></returns>
        public async Task<(bool,string)> Locked(object idCuenta)
        {
            // Locked is derived only from whether LockedText produced a message, so both always
            // agree.
            var descripError = await LockedText(idCuenta).ConfigureAwait(false);
            return (descripError != string.Empty, descripError);
        }

        /// <summary>
        /// Descripción del error cuando está bloqueada la cuenta
        /// </summary>
        /// <param name="idCuenta"></param>
        /// <returns></returns>
        public async Task<string> LockedText(object idCuenta)
        {
            // A null account is never locked, and Fail also ignores a null id, so anonymous
            // attempts are neither counted nor blocked.
            if (idCuenta == null)
            {
                return "";
            }
            // The store returns the time the lock ends, or null; a time already past counts as
            // unlocked without being cleared.
            DateTime? lockedUntil = await PassPolicyAux.GetCuentaBloqueada(idCuenta).ConfigureAwait(false);
            if (lockedUntil != null)
            {
                TimeSpan timeLocked = lockedUntil.Value - DateTime.Now;
                if (timeLocked.TotalSeconds > 0)
                {
                    // Under a minute only the seconds are shown. Otherwise the Minutes and Seconds
                    // components are shown, with "minutos" when more than one minute is left, for
                    // example 2 minutes and 5 seconds.
                    if (timeLocked < TimeSpan.FromMinutes(1))
                    {
                        return string.Format("Demasiados fallos de acceso, tienes que esperar {0} segundos para reintentar", timeLocked.Seconds);
                    }
                    else
                    {
                        return string.Format("Demasiados fallos de acceso, tienes que esperar {0} minuto{2} y {1} segundos para reintentar", timeLocked.Minutes, timeLocked.Seconds, (timeLocked.Minutes > 1 ? "s" : ""));
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Se resetean los intentos fallidos, en caso que no haya caducado.
        /// </summary>
        /// <param name="idCuenta"></param>
        private void Valid(object idCuenta)
        {
            // Runs after a correct password so that the next failure starts from one again and no
            // lock is applied.
            PassPolicyAux.ResetIntentosFallidos(idCuenta);
        }

        /// <summary>
        /// Incrementa los errores generados de login del objeto idCuenta por el intento fallido de inicio de sesión. En caso que se pase de los intentos que le corresponde, se bloquea por el tiempo esperado 
        /// </summary>
        /// <param name="idCuenta"></param>
        private async Task Fail(object idCuenta){
            if (idCuenta == null){
                return;
            }
            int intentos = 0;
            // A null count from the store is treated as zero previous failures.
            int? intentosFallidos = await PassPolicyAux.GetIntentosFallidos(idCuenta).ConfigureAwait(false);
            if (intentosFallidos != null) {
                intentos = (int)intentosFallidos;
            }
            intentos++;
            DateTime? limiteBloqueo = null;
            // Up to MaxReintentos failures add no lock. Then the wait doubles: with 3 retries and
            // 30 seconds, failure 4 waits 2^0·30 = 30 s, failure 5 waits 60 s, failure 6 waits 120
            // s, and failure 10 waits 2^6·30 = 1920 s.
            if (intentos > MaxReintentos){
                double segundosEspera = intentos-1 - MaxReintentos;
                segundosEspera = Math.Pow(2, segundosEspera);
                segundosEspera = segundosEspera * TiempoEsperaExponencial;
                // The cap is MaxMinutosBloqueo in seconds; with 60 minutes, failure 11 would be
                // 3840 s and is cut to 3600 s.
                if (segundosEspera > MaxMinutosBloqueo * 60){
                    segundosEspera = MaxMinutosBloqueo * 60;
                }
                limiteBloqueo = DateTime.Now.AddSeconds(segundosEspera);
            }
            // The store gets null while failures are still under the limit, so it can add to the
            // count without setting a lock.
            await PassPolicyAux.AddIntentoFallido(idCuenta, limiteBloqueo).ConfigureAwait(false);
        }

        #endregion

        #region CorrectPass
        /// <summary>
        /// Comprueba si la contraseña es correcta, ya sea comparando el checkSum o la contraseña guardada sin codificar.
        /// </summary>
        /// <param name="password"></param>
        /// <returns>True: si es correcto, False: si es incorrecto</returns>
        public async Task<(bool,string)> CorrectPass(String password, String passwordDB, DateTime? passwordDate, object idCuenta){
            (bool locked, string descripError) = await Locked(idCuenta).ConfigureAwait(false);
            // While locked, the password is not compared and no failure is added; only the default
            // password gets past the lock, so a reset account can still log in.
            if(locked && !IsDefaultPassword(password)) {
                return (false, descripError);
            }
            if (!CaseSensitive) {
                password = password.ToUpper();
            }
            // The checksum of the entered password is compared first, so a checksum-stored
            // password matches regardless of AcceptPassNoChecksum.
            if (GetCheckSum(password, "PreH5Dal") == passwordDB) {//Estamos en el caso de que la contraseña de la base de datos es un checkSum
                Valid(idCuenta);
                DateTime? tmp = passwordDate;
                // A correct password still returns false when it is an expired default password;
                // otherwise the message is null.
                return (CorrectDefaultPassword(password, tmp, out string descripErrorContraseñaDefecto), descripErrorContraseñaDefecto);
            } else if (AcceptPassNoChecksum) {//Estamos en el caso de que la contraseña de la base de datos No es un checkSum, DBPasswordNoChecked
                // The stored plain text is uppercased too, so the comparison ignores case on both
                // sides.
                if (!CaseSensitive) {
                    passwordDB = passwordDB.ToUpper();
                }
                if (password == passwordDB) {
                    Valid(idCuenta);
                    DateTime? tmp = passwordDate;
                    return (CorrectDefaultPassword(password, tmp, out string descripErrorContraseñaDefecto), descripErrorContraseñaDefecto);
                }
            }
            // Every mismatch, including a plain-text store with AcceptPassNoChecksum off, counts
            // as a failed attempt and may start a lock.
            await Fail(idCuenta).ConfigureAwait(false);
            return (false, "Contraseña incorrecta");
        }

        private bool CorrectDefaultPassword(String password, DateTime? passwordDate, out string DescripcionError) {
            DescripcionError = null;
            // A null date or DateTime.MaxValue disables expiry; SetPassAsync uses the latter so
            // checking an old default password never fails on age.
            if (passwordDate != null && passwordDate < DateTime.MaxValue) {//Si la fecha de la contraseña es indefinida no hay que caducar.
                if (IsDefaultPassword(password)) {
                    // int.MaxValue hours means never. With 24 hours and a password set 30 hours
                    // ago, date + 24 h is already in the past, so the login is refused.
                    if (DefaultPassValidHours < Int32.MaxValue && passwordDate.Value.AddHours(DefaultPassValidHours) < DateTime.Now) {
                        DescripcionError = "La contraseña por defecto está caducada, es necesario reiniciarla";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Determina si la contraseña recibida por el usuario es la inicial y por tanto no se le tiene que permitir acceso a través de funciones que no sea resetear el password.
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool IsDefaultPassword(string password){
            // With no default password configured, nothing is ever a default password, which also
            // keeps the empty string from matching.
            if (string.IsNullOrEmpty(DefaultPass)){
                return false;
            }
            //Compruebo el checkSum
            if (GetDefaultPass(true) == password){
                return true;
            }
            //Compruebo en el caso de que mi Default sea la contraseña (que también se puede dar), cuando SaveInChecksum=false
            if (!CaseSensitive){
                // Only the plain comparison ignores case; the checksum above is of DefaultPass
                // exactly as written.
                return GetDefaultPass(false).ToUpper() == password.ToUpper();
            }
            return GetDefaultPass(false) == password;
        }
        #endregion

        #region GeneraPassword & TestGeneraPassword
        //Generador aleatorio criptográfico para las contraseñas generadas.
        private sealed class CryptoRandom : Random
        {
            /// <summary>
            /// One generator instance serves every call on this CryptoRandom.
            /// </summary>
            private readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

            /// <summary>
            /// Sixty-four random bits are shifted right by 11 to leave 53, the precision of a
            /// double, and divided by 2^53, giving a uniform value in [0, 1) that never reaches 1.
            /// </summary>
            protected override double Sample()
            {
                byte[] bytes = new byte[8];
                rng.GetBytes(bytes);
                return (BitConverter.ToUInt64(bytes, 0) >> 11) / (double)(1UL << 53);
            }

            public override int Next(int maxValue)
            {
                // Scaling a value below 1 and truncating gives 0 to maxValue − 1; Next(26) gives 0
                // to 25.
                return (int)(Sample() * maxValue);
            }

            public override int Next(int minValue, int maxValue)
            {
                // The range is computed as a long, so a span wider than int, such as int.MinValue
                // to int.MaxValue, does not overflow before scaling.
                return minValue + (int)(Sample() * ((long)maxValue - minValue));
            }
        }

        //Este código me genera una contraseña con las reglas que quiera.
        private Char GeneraRndPwdLetraMinuscula(Random random){
            // Values 0 to 25 map to 'a' to 'z', so only ASCII lowercase letters are produced,
            // which the [a-zA-Z] rule accepts.
            int pwdLetra = random.Next(0, 26); // Calculo su letra
            return (Char)('a' + pwdLetra);
        }

        private Char GeneraRndPwdLetra(Random random){
            Char pwdLetra = GeneraRndPwdLetraMinuscula(random);
            // Half of the draws are uppercased, giving an even mix of cases.
            if (random.Next(2) != 1){
                return Char.ToUpper(pwdLetra);
            }
            return pwdLetra;
        }

        private Char GeneraRndPwdDigito(Random random){
			// Values 0 to 9 map to '0' to '9'.
			int pwdDigito = random.Next(0, 10); // Calculo su numero
            return (Char)('0' + pwdDigito);
        }

        /// <summary>
        /// The same list drives the Symbols and OnlyCharsNumbers checks and symbol generation. A
        /// character that appears twice, as '%' does, is drawn twice as often.
        /// </summary>
        String SpecialCharacters = "%!@#$%^&*()?/>.<,:;'\\|}]{[_~`+=-\"";
        private Char GeneraRndPwdSimbolo(Random random){
            // The index runs from 0 to Length − 1, so every listed character can be chosen.
            int pwdSimbolo = random.Next(0, SpecialCharacters.Length);
            return SpecialCharacters[pwdSimbolo];
        }

        //No grabará nada en la clase.
        public string GeneraPassword(int numCaracteres){
            // A negative length makes the String constructor below throw
            // ArgumentOutOfRangeException before the rule check.
            Random random = new CryptoRandom();
            char[] answer = new String(' ',numCaracteres).ToCharArray();
            int index = 0;
            int maxUsed = 0;
            // One slot is reserved per required kind: two for mixed case (one lowercase and one
            // capital), otherwise one letter, plus one digit and one symbol. With all of these on,
            // at least 4 characters are needed, and fewer throw.
            if (UpperLowers)
                maxUsed += 2;
            else if (Chars)
                maxUsed += 1;
            if (Numbers)
                maxUsed += 1;
            if (Symbols)
                maxUsed += 1;
            if (maxUsed > numCaracteres)
                throw new Exception(String.Format("No es posible generar una contraseña con sólo {0} caracteres", numCaracteres));

            // The required characters fill the first slots in a fixed order; the shuffle below
            // removes that order.
            if (UpperLowers){
                answer[index++]=GeneraRndPwdLetraMinuscula(random);
                answer[index++]= Char.ToUpper(GeneraRndPwdLetraMinuscula(random));
            } else if (Chars){//en UpperLowers hago un proceso u otro
                answer[index++]= GeneraRndPwdLetra(random);
            }
            if (Numbers){
                answer[index++]= GeneraRndPwdDigito(random);
            }
            if (Symbols){
                answer[index++]= GeneraRndPwdSimbolo(random);
            }
            // Filler is only letters or digits, never symbols, so a policy with OnlyCharsNumbers
            // on and Symbols off stays satisfied.
            for (int i = index; i < numCaracteres; i++){
                int xtype = random.Next(2);
                switch(xtype){
                    case 0:
                        answer[i]=GeneraRndPwdLetra(random);
                        break;
                    case 1:
                        answer[i]=GeneraRndPwdDigito(random);
                        break;
                }
            }
            //Modificadores del resultado final, para que me cambie la forma, si es demasiado sistemática.
            for (int i = 0; i < numCaracteres; i++){//Proceso que me mezcla todos los parámetros del array.
                char tmp = answer[i];
                int j = i + random.Next(numCaracteres - i);
                answer[i]=answer[j];
                answer[j]=tmp;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < numCaracteres; i++){
                sb.Append(answer[i]);
            }
            if (CaseSensitive){
                return sb.ToString();
            }
            // Without CaseSensitive the result is uppercased, which removes the lowercase letters
            // that an active UpperLowers rule would still ask for.
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// Comprueba la función de "GeneraPassword(int numCaracteres)"
        /// </summary>
        /// <param name="numCaracteres"></param>
        public static void TestGeneraPassword(int numCaracteres){
            // An ordinary Random is enough here because it only picks rule combinations, not
            // password characters.
            Random random = new Random();
            // No aux is given, since GeneraPassword and ValidatePass never use PassPolicyAux.
            PassPolicy PP = new PassPolicy(null);
            for (int i = 1; i <= 1000; i++){
                PP.OnlyCharsNumbers = (random.Next(2) == 1);
                PP.CaseSensitive = (random.Next(2) == 1);
                PP.Chars = (random.Next(2) == 1);
                // Mixed case is only enabled with CaseSensitive, and symbols only without
                // OnlyCharsNumbers, because the other combinations could not pass validation.
                PP.UpperLowers = (PP.CaseSensitive && random.Next(2) == 1);
                PP.Numbers = (random.Next(2) == 1);
                PP.Symbols = (!PP.OnlyCharsNumbers && random.Next(2) == 1);
                for (int j = 1; j <= 1000; j++){
                    // Lengths outside the default 6 to 50, or below the 4 required slots, make
                    // this loop throw, so numCaracteres must be in that range.
                    String pass = PP.GeneraPassword(numCaracteres);
                    if (pass.Length != numCaracteres)
                        throw new Exception(string.Format("'{0}': no tiene {1} caracteres", pass, numCaracteres));
                    String mensaje = PP.ValidatePass(pass);
                    if (mensaje != "")
                        throw new Exception("'" + pass + "': " + mensaje);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Interface de acceso a datos que ha de implementar la aplicación
    /// </summary>
    public interface IPassPolicyAux {
        /// <summary>
        /// Returns what SetPasswordDB stored, a checksum or plain text; SetPassAsync treats null as
        /// "".
        /// </summary>
        Task<string> GetPasswordDB(object idCuenta);
        /// <summary>
        /// Receives the checksum, or plain text when SaveInChecksum is off, already uppercased when
        /// CaseSensitive is false.
        /// </summary>
        Task SetPasswordDB(string newPassword, object idCuenta);
        /// <summary>
        /// Returns the time the lock ends, or null when there is none; LockedText ignores a time
        /// already past.
        /// </summary>
        Task<DateTime?> GetCuentaBloqueada(object idCuenta);
        /// <summary>
        /// Null is treated as zero previous failures by Fail.
        /// </summary>
        Task<int?> GetIntentosFallidos(object idCuenta);
        /// <summary>
        /// Called after every correct password, so the next failure starts counting from one.
        /// </summary>
        Task ResetIntentosFallidos(object idCuenta);
        /// <summary>
        /// Should add one to the failure count; the time is null while failures stay within
        /// MaxReintentos, and otherwise it is the moment the lock ends.
        /// </summary>
        Task AddIntentoFallido(object idCuenta, DateTime? limiteBloqueo);

    }
}

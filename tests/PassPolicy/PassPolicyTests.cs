/*
 * Exercises PassPolicy built from a comma-separated key=value string and an IPassPolicyAux account
 * store. Cuenta keeps the stored checksum, the failed-attempt count and the lock time in public
 * fields, so tests can read or reset them between CorrectPass calls. The tests cover misspelt
 * keys, per-rule messages, the Descripcion text, salted checksums, expiry, lockout with a growing
 * wait, and generated passwords.
 */
using System;
using System.Threading.Tasks;
using Sellebex.PassPolicy;
using Xunit;
using Politica = Sellebex.PassPolicy.PassPolicy;

namespace Tests.PassPolicy
{
    public class PassPolicyTests
    {
        /// <summary>Cuenta en memoria, en lugar de la base de datos que pone la aplicación.</summary>
        class Cuenta : IPassPolicyAux
        {
            public string Password;
            public int? Intentos;
            public DateTime? Bloqueo;
            public Task<string> GetPasswordDB(object idCuenta) => Task.FromResult(Password);
            public Task SetPasswordDB(string newPassword, object idCuenta) { Password = newPassword; return Task.CompletedTask; }
            public Task<DateTime?> GetCuentaBloqueada(object idCuenta) => Task.FromResult(Bloqueo);
            public Task<int?> GetIntentosFallidos(object idCuenta) => Task.FromResult(Intentos);
            public Task ResetIntentosFallidos(object idCuenta) { Intentos = null; return Task.CompletedTask; }
            /// <summary>
            /// Each failure counts up from null as 1 and stores whatever lock limit the policy
            /// passes, null included. That is how a test sees whether a lock was set.
            /// </summary>
            public Task AddIntentoFallido(object idCuenta, DateTime? limiteBloqueo) { Intentos = (Intentos ?? 0) + 1; Bloqueo = limiteBloqueo; return Task.CompletedTask; }
        }

        [Fact]
        public void LoadPolicy_LeeLaCadenaYCorrigeClavesMalEscritas()
        {
            // The misspelt CaseSesitive and ExpiredPassMounts still set CaseSensitive and
            // ExpiredPassMonths.
            var p = new Politica("MinLength=8, Numbers=True, CaseSesitive=False, ExpiredPassMounts=2", null);
            Assert.Equal(8, p.MinLength);
            Assert.True(p.Numbers);
            Assert.False(p.CaseSensitive);
            Assert.Equal(2, p.ExpiredPassMonths);
        }

        [Fact]
        public void ValidatePass_DiceCadaReglaIncumplida()
        {
            var p = new Politica("MinLength=8,MaxLength=10,Numbers=True,UpperLowers=True,Symbols=True", null);
            // The three-letter password breaks four rules at once, and all four messages appear in
            // the one returned string.
            string errores = p.ValidatePass("abc");
            Assert.Contains("mínimo de 8", errores);
            Assert.Contains("al menos un dígito", errores);
            Assert.Contains("mayúscula y otra minúscula", errores);
            Assert.Contains("siguientes caracteres", errores);
            Assert.Contains("tienen que ser iguales", p.ValidatePass("Abcdef1!", "Abcdef1?"));
            // Ten characters with upper, lower, digit and symbol meet every rule and give an empty
            // string. One more character breaks MaxLength=10.
            Assert.Equal("", p.ValidatePass("Abcdefg1!x"));
            Assert.Contains("como máximo 10", p.ValidatePass("Abcdefg1!xy"));
        }

        [Fact]
        public void Descripcion_ListaLasReglasYLaCaducidad()
        {
            var p = new Politica("MinLength=8,Numbers=True,ExpiredPassYears=1,ExpiredPassMonths=2,ExpiredPassDays=3", null);
            Assert.Contains("expiran en 1 año, 2 meses y 3 días", p.Descripcion);
            Assert.Contains("mínimo de 8", p.Descripcion);
            Assert.Contains("al menos un dígito", p.Descripcion);
        }

        [Fact]
        public async Task SetPass_GuardaElChecksumConSalYLoReconoce()
        {
            var cuenta = new Cuenta();
            var p = new Politica("Numbers=True", cuenta);
            // A rejected password returns the messages and never calls SetPasswordDB, so Password
            // stays null.
            Assert.Contains("al menos un dígito", p.SetPass(1, "secreto", true));
            Assert.Null(cuenta.Password);

            Assert.Equal("", p.SetPass(1, "secreto1", true));
            Assert.Equal("376933ACFA826603B8B0CCE825B808DA", cuenta.Password); // MD5("PreH5Dal" + "secreto1")
            Assert.True((await p.CorrectPass("secreto1", cuenta.Password, null, 1)).Item1);
            Assert.False((await p.CorrectPass("secreto2", cuenta.Password, null, 1)).Item1);
        }

        [Fact]
        public void ValidatePass_SinDistinguirMayusculasDetectaLaContraseñaPorDefecto()
        {
            var p = new Politica("CaseSensitive=False,DefaultPass=Inicio2024", null);
            Assert.Equal("Contraseña por defecto, es obligatorio cambiarla", p.ValidatePass("Inicio2024"));
        }

        [Fact]
        public void ValidatePass_CaducaTrasElPlazo()
        {
            var p = new Politica("ExpiredPassDays=30", null);
            // With a 30-day limit, a password 29 days old passes and one 31 days old fails. A null
            // change date counts as expired.
            Assert.Equal("", p.ValidatePass(DateTime.Now.AddDays(-29), "abcdef"));
            Assert.Equal("Contraseña caducada", p.ValidatePass(DateTime.Now.AddDays(-31), "abcdef"));
            Assert.Equal("Contraseña caducada", p.ValidatePass((DateTime?)null, "abcdef"));
        }

        [Fact]
        public async Task CorrectPass_BloqueaTrasLosReintentosConEsperaCreciente()
        {
            // GetCheckSum gives the same stored form SetPass writes, so CorrectPass accepts buena1
            // against it.
            var cuenta = new Cuenta { Password = Politica.GetCheckSum("buena1") };
            var p = new Politica("MaxReintentos=2,TiempoEsperaExponencial=30,MaxMinutosBloqueo=2", cuenta);
            await p.CorrectPass("mala", cuenta.Password, null, 7);
            await p.CorrectPass("mala", cuenta.Password, null, 7);
            // Two failures reach MaxReintentos=2 without a lock. The third sets Bloqueo about 30
            // seconds ahead, the TiempoEsperaExponencial base.
            Assert.Null(cuenta.Bloqueo);

            await p.CorrectPass("mala", cuenta.Password, null, 7);
            Assert.InRange((cuenta.Bloqueo.Value - DateTime.Now).TotalSeconds, 25, 30);
            (bool correcta, string error) = await p.CorrectPass("buena1", cuenta.Password, null, 7);
            Assert.False(correcta);
            Assert.StartsWith("Demasiados fallos de acceso", error);

            // pasado el bloqueo, cada fallo dobla la espera, hasta MaxMinutosBloqueo
            cuenta.Bloqueo = null;
            // The fourth failure, with Intentos going from 3 to 4, doubles the wait to about 60
            // seconds.
            await p.CorrectPass("mala", cuenta.Password, null, 7);
            Assert.InRange((cuenta.Bloqueo.Value - DateTime.Now).TotalSeconds, 55, 60);
            cuenta.Bloqueo = null;
            // Setting Intentos to 9 makes the next failure the tenth. The doubled wait would far
            // exceed two minutes, so it is capped at MaxMinutosBloqueo=2, between 115 and 120
            // seconds.
            cuenta.Intentos = 9;
            await p.CorrectPass("mala", cuenta.Password, null, 7);
            Assert.InRange((cuenta.Bloqueo.Value - DateTime.Now).TotalSeconds, 115, 120);
        }

        [Fact]
        public void GeneraPassword_CumpleLaPolitica()
        {
            var p = new Politica("MinLength=8,UpperLowers=True,Numbers=True,Symbols=True", null);
            // Fifty runs guard against random output that happens to miss a required character
            // class.
            for (int i = 0; i < 50; i++)
            {
                string password = p.GeneraPassword(10);
                Assert.Equal(10, password.Length);
                Assert.Equal("", p.ValidatePass(password));
            }
            // Length 3 is below MinLength=8, so generation throws a plain Exception.
            Assert.Throws<Exception>(() => p.GeneraPassword(3));
        }
    }
}

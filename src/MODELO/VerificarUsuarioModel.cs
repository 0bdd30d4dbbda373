/*
 * Carries a user name and password as plain strings, with no validation.
 */
namespace BellaRel.MODELO
{
    public class VerificarUsuarioModel
    {
        public string usuario { get; set; }
        public string pass { get; set; }
    }
}

// Stands in for the Trade Me web site: the certificate its https pages (secure.trademe.co.nz) are
// served under, and the crash report server's (www.crashreports.example). Made once with openssl and
// put in Mono's own store of trusted certificates (cert-sync --user, and by subject hash for its TLS),
// so the program's https URLs work as they are.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace TradeMe
{
    static class Certificate
    {
        public static X509Certificate2 get_trusted(string folder)
        {
            string pfx = Path.Combine(folder, "standin.pfx");
            string pem = Path.Combine(folder, "standin.pem");
            string key = Path.Combine(folder, "standin.key");

            if (!File.Exists(pfx))
            {
                Directory.CreateDirectory(folder);
                run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=secure.trademe.co.nz"
                    + " -addext subjectAltName=DNS:secure.trademe.co.nz,DNS:www.trademe.co.nz,DNS:*.trademe.co.nz,DNS:www.crashreports.example"
                    + " -addext basicConstraints=critical,CA:TRUE"
                    + " -keyout \"" + key + "\" -out \"" + pem + "\"");
                run("openssl", "pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -passout pass: -inkey \"" + key + "\" -in \"" + pem + "\" -out \"" + pfx + "\"");
            }
            // Mono's two stores: certs/Trust (cert-sync) and new-certs/Trust, read by its TLS (btls) by subject hash.
            run("cert-sync", "--quiet --user \"" + pem + "\"");
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            File.Copy(pem, Path.Combine(trust, run("openssl", "x509 -hash -noout -in \"" + pem + "\"").Trim() + ".0"), true);
            return new X509Certificate2(pfx, "", X509KeyStorageFlags.Exportable);
        }

        static string run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + " failed: " + errors);
                return output;
            }
        }
    }
}

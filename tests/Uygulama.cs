using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GittiGidiyorYorumSorgulama;
using GittiGidiyorYorumSorgulama.Properties;
using Xunit;

// Programı Program.Main'den açar (splash, ardından Form1) ve site ayarlarını
// stubs/ içindeki gittigidiyor.com yerine geçen siteye yöneltir; stubs/ PATH'in başına eklenir.
public sealed class Uygulama : IDisposable
{
    private readonly Process site;
    private readonly Thread arayuz;

    public string SiteAdresi { get; }

    public Uygulama()
    {
        string klasor = AppDomain.CurrentDomain.BaseDirectory;
        Environment.CurrentDirectory = klasor;
        string stubs = klasor;
        // Walks up from the output directory until it reaches a folder that contains stubs/.
        while (!Directory.Exists(Path.Combine(stubs, "stubs")))
        {
            stubs = Path.GetDirectoryName(stubs);
        }
        stubs = Path.Combine(stubs, "stubs");
        // Firefox ve Internet Explorer sürücüleri (geckodriver, IEDriverServer.exe) PATH'te aranır.
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

        site = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(stubs, "gittigidiyor_site.py") + "\"")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // The stub site writes its base address as its first output line, and ReadLine blocks
        // until it does.
        SiteAdresi = site.StandardOutput.ReadLine();
        // Both settings are written before the program's entry point is started below.
        Settings.Default["SiteAdresi"] = SiteAdresi;
        Settings.Default["ProfilAdresi"] = SiteAdresi + "profil/";

        arayuz = new Thread(() => typeof(Splashcca).Assembly.EntryPoint.Invoke(null, null));
        // WinForms and the WebBrowser controls need an STA thread. Making it a background thread
        // lets the test run end even if the program keeps running.
        arayuz.SetApartmentState(ApartmentState.STA);
        arayuz.IsBackground = true;
        arayuz.Start();
        Stopwatch sure = Stopwatch.StartNew();
        while (Application.OpenForms.Count < 2)
        {
            Assert.True(sure.Elapsed < TimeSpan.FromSeconds(30), "Form1 açılmadı");
            Thread.Sleep(100);
        }
        // Splash'ın Tick'i (Form1.Show, ardından Hide) bitene kadar bekler.
        Calistir(() => 0);
    }

    /// <summary>
    /// The splash stays open but hidden as form 0, so Form1 is always form 1.
    /// </summary>
    public Form1 Form1 => (Form1)Application.OpenForms[1];

    // Programın kendisi gibi, işi Form1'in arayüz iş parçacığında yapar; iki dakikada bitmeyen iş testi düşürür.
    public T Calistir<T>(Func<T> islem)
    {
        IAsyncResult bekleyen = Form1.BeginInvoke(islem);
        Assert.True(bekleyen.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)), "İş iki dakikada bitmedi");
        return (T)Form1.EndInvoke(bekleyen);
    }

    // Form1'i kapatır; program (Application.Run) bittiyse true döner.
    public bool Kapat()
    {
        Form1.BeginInvoke(new Action(Form1.Close));
        return arayuz.Join(TimeSpan.FromSeconds(30));
    }

    public void Dispose()
    {
        // Form1KapanincaProgramBiter may already have closed Form1.
        if (Application.OpenForms.Count > 1)
        {
            Kapat();
        }
        site.Kill();
    }
}

[CollectionDefinition("Uygulama")]
public class UygulamaKoleksiyonu : ICollectionFixture<Uygulama>
{
}

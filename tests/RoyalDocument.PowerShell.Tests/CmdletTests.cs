/*
 * Runs PowerShell scripts against the built RoyalDocument.PowerShell module in a separate pwsh
 * process, and checks the lines the scripts print. Pwsh finds the repository root by walking up
 * from the test binaries, writes the script into a new temp folder, runs it there and then deletes
 * the folder. Each script prints key=value lines. Each expected string ends with the newline that
 * follows it, because Assert.Contains matches substrings: a longer value on the same line then
 * does not match.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RoyalDocument.PowerShell.Tests
{
    public class CmdletTests
    {
        // Runs the script in the repo's .tools/pwsh with the built module imported, inside a new
        // temp folder, and returns what it prints.
        static string Pwsh(string script)
        {
            // With the trailing separator trimmed, bin is the output folder itself. For
            // .../bin/Debug/net48, bin.Parent.Name is Debug, and that name picks the matching
            // build folder of the module.
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            var root = bin;
            // Walks up until a folder that contains .tools is found. If none exists, root becomes
            // null at the drive root and the next check throws.
            while (!Directory.Exists(Path.Combine(root.FullName, ".tools")))
                root = root.Parent;
            string module = Path.Combine(root.FullName, "003_RoyalDocumentPowerShell", "bin", bin.Parent.Name, "netstandard2.0", "RoyalDocument.PowerShell.dll");
            // Each call gets its own GUID folder, so relative file names such as doc1.rtsx never
            // collide between tests.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "t.ps1");
            // The script starts by importing the module and moving into that folder, so every
            // relative path in the test script resolves inside it.
            File.WriteAllText(file, "Import-Module '" + module + "'\nSet-Location '" + dir + "'\n" + script);
            var psi = new ProcessStartInfo(Path.Combine(root.FullName, ".tools", "pwsh"), "-NoProfile -NonInteractive -File \"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                // An asynchronous read of standard error keeps that pipe drained while standard
                // output is read to its end, so neither pipe can fill and stall the child.
                p.BeginErrorReadLine();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // The folder is deleted only after the process has exited, and the files the
                // script wrote go with it.
                Directory.Delete(dir, true);
                // Carriage returns are stripped so the assertions can use \n line ends on any
                // platform.
                return output.Replace("\r", "");
            }
        }

        [Fact]
        public void ObjectsAreCreatedFoundChangedCopiedMovedAndRemoved()
        {
            string o = Pwsh(@"
$s = New-RoyalStore -UserName tester
$d = New-RoyalDocument $s Doc1 doc1.rtsx
$f = New-RoyalObject -Folder $d -Type RoyalFolder -Name Servers
$c = New-RoyalObject -Folder $f -Type RoyalRDSConnection -Name web01,web02
New-RoyalObject -Folder $d -TypeString RoyalSSHConnection -Name db01 | Out-Null
New-RoyalObject -Folder $d -Type RoyalCredential -Name cred1 | Out-Null
'name=' + ((Get-RoyalObject -Store $s -Name 'WEB*' | % Name) -join ',')
'type=' + ((Get-RoyalObject -Folder $d -Type RoyalSSHConnection | % { $_.GetType().Name + ':' + $_.Name }) -join ',')
'cred=' + (Get-RoyalObject -Store $s -Type RoyalCredential).Name
'id=' + (Get-RoyalObject -Store $s -Id $c[1].ID.ToString()).Name
'all=' + ((Get-RoyalObject -Folder $f | % Name) -join ',')
Set-RoyalObjectValue $c[0] URI 10.0.0.5 | Out-Null
'value=' + (Get-RoyalObjectValue $c[0] URI)
Copy-RoyalObject $c[1] $d | Out-Null
'copy=' + ((Get-RoyalObject -Folder $d -Name web02 | % { $_.GetParent().Name } | Sort-Object) -join ',')
Move-RoyalObject $c[0] $d | Out-Null
'move=' + $c[0].GetParent().Name
Remove-RoyalObject (Get-RoyalObject -Store $s -Name db01) | Out-Null
'remove=' + (Get-RoyalObject -Store $s -Name db01).Count + ',' + (Get-RoyalObject -Store $s -Name db01 -IncludeTrashcan).Count
Remove-RoyalObject $c[1] -Force | Out-Null
'force=' + (Get-RoyalObject -Store $s -Name web02 -IncludeTrashcan).Count
");
            // WEB* matched both connections, so the name filter accepts wildcards and ignores
            // case.
            Assert.Contains("name=web01,web02\n", o);
            Assert.Contains("type=RoyalSSHConnection:db01\n", o);
            Assert.Contains("cred=cred1\n", o);
            Assert.Contains("id=web02\n", o);
            Assert.Contains("all=web01,web02\n", o);
            Assert.Contains("value=10.0.0.5\n", o);
            // The copy leaves web02 in Servers and adds a second one under Doc1. Sorted, the
            // parent names are Doc1,Servers.
            Assert.Contains("copy=Doc1,Servers\n", o);
            Assert.Contains("move=Doc1\n", o);
            // A plain Remove-RoyalObject moves db01 to the trash. It is found 0 times without
            // IncludeTrashcan and once with it.
            Assert.Contains("remove=0,1\n", o);
            // The single remaining match is the copy in Doc1. The forced removal left the original
            // web02 nowhere, not even in the trash.
            Assert.Contains("force=1\n", o);
        }

        [Fact]
        public void DocumentsAreSavedOpenedTypedAndClosed()
        {
            string o = Pwsh(@"
$s = New-RoyalStore -UserName tester
$d = New-RoyalDocument $s Doc1 doc1
New-RoyalObject -Folder $d -Type RoyalWebConnection -Name site | Out-Null
Set-RoyalDocumentType $d Merge
Out-RoyalDocument $d a.rtsx
Out-RoyalDocument $d b.rtsz
Out-RoyalDocument $d c.xml
'files=' + ((Get-ChildItem -Name *.rts*) -join ',')
Close-RoyalDocument $d
foreach ($n in 'a.rtsx', 'b.rtsz') {
	$o = Open-RoyalDocument $s $n
	$n + '=' + $o.EncryptionMode + ':' + (Get-RoyalDocumentType $o) + ':' + (Get-RoyalObject -Folder $o -Type RoyalWebConnection).Name
	$o.Name = 'changed'
	Close-RoyalDocument $o -ErrorAction SilentlyContinue
	'kept=' + $s.RoyalDocuments.Count
	Close-RoyalDocument $o -Force
}
'open=' + $s.RoyalDocuments.Count
");
            // c.xml was saved as c.xml.rtsz, so a name that does not end in .rtsx or .rtsz gets
            // .rtsz appended.
            Assert.Contains("files=a.rtsx,b.rtsz,c.xml.rtsz\n", o);
            // The reopened .rtsx has EncryptionMode 0 and the .rtsz has 1. The Merge type and the
            // web connection survive both formats.
            Assert.Contains("a.rtsx=0:Merge:site\n", o);
            Assert.Contains("b.rtsz=1:Merge:site\n", o);
            // A changed document is closed only with -Force.
            Assert.Contains("kept=1\n", o);
            // After the forced closes in the loop, no document is left open in the store.
            Assert.Contains("open=0\n", o);
        }

        [Fact]
        public void PasswordProtectedDocumentOpensOnlyWithTheRightPassword()
        {
            string o = Pwsh(@"
$s = New-RoyalStore -UserName tester
$d = New-RoyalDocument $s Doc1 p.rtsz
$k = New-RoyalObject -Folder $d -Type RoyalCredential -Name cred1
$k.Password = 'secret'
Set-RoyalDocumentPassword $d (ConvertTo-SecureString pw1 -AsPlainText -Force)
Out-RoyalDocument $d
Close-RoyalDocument $d -Force
$bad = Open-RoyalDocument $s p.rtsz -Password (ConvertTo-SecureString nope -AsPlainText -Force) -ErrorVariable e1 -ErrorAction SilentlyContinue
'wrong=' + ($null -eq $bad) + ':' + $e1[0].Exception.Message
$good = Open-RoyalDocument $s p.rtsz -Password (ConvertTo-SecureString pw1 -AsPlainText -Force)
'right=' + $good.Name + ':' + (Get-RoyalObject -Folder $good -Type RoyalCredential).Password
Set-RoyalDocumentPassword $good (ConvertTo-SecureString pw2 -AsPlainText -Force) (ConvertTo-SecureString bad -AsPlainText -Force) -ErrorVariable e2 -ErrorAction SilentlyContinue
'oldwrong=' + $e2[0].Exception.Message
");
            // The messages are compared word for word, so rewording them in the module fails this
            // test.
            Assert.Contains("wrong=True:Invalid password provided.\n", o);
            // With the right password the document opens, and the credential's password reads back
            // as set.
            Assert.Contains("right=Doc1:secret\n", o);
            // Changing the password with a wrong old password fails with this message.
            Assert.Contains("oldwrong=Provided password does not match the Document's password.\n", o);
        }

        [Fact]
        public void PropertyHelpFiltersByNameAndType()
        {
            string o = Pwsh(@"
'name=' + ((Get-RoyalPropertyHelp -PropertyName URI | % { $_.ClassName + '.' + $_.Name + ':' + $_.CategoryName + ':' + $_.Type }) -join ',')
$t = Get-RoyalPropertyHelp -Type RoyalCredential
'type=' + (($t.ClassName | Sort-Object -Unique) -join ',')
'hidden=' + ($t.Name -contains 'AutoFillMapping')
");
            // Exactly one help entry is named URI. It is reported on the base connection class, in
            // category General, with type String.
            Assert.Contains("name=RoyalConnection.URI:General:String\n", o);
            // The RoyalCredential filter also returns entries of RoyalBase, so inherited
            // properties are included.
            Assert.Contains("type=RoyalBase,RoyalCredential\n", o);
            Assert.Contains("hidden=False\n", o);
        }
    }
}

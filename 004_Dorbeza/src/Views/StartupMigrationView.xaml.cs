/*
 * Runs a one-time data migration as a WinUI page, using a SwitchPresenter to move between named
 * views: welcome, progress, success and several error states. The start button runs the client
 * migration steps when they are required, then checks that the old download location can really be
 * written to, and stops on an error view if it cannot. The fix button applies permissions and
 * repeats that check before resuming. Resuming writes the migration-complete marker and, when
 * common migration is needed, asks the updater process over IPC to clean up, showing success or
 * failure from its reply. DirToMakeWritable is state shared by the start path, the fix path, the
 * permission check and the info dialog.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.Shared;
using Dorbeza.Shared.Messages;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Threading;

namespace Dorbeza.Views
{
    [ObservableObject]
    public sealed partial class StartupMigrationView : Page
    {
        /// <summary>
        /// Resolved once from the application's service container in the constructor and used by
        /// every handler below.
        /// </summary>
        private readonly ILogger _logger;
        private readonly SettingsService _settingsService;
        private readonly DorbezaUpdaterIPC _dorbezaUpdaterIPC;
        private readonly ZalraVexDownloader _zalraVexDownloader;

        /// <summary>
        /// Values assigned to SwitchPresenter.Value, which shows the case whose value matches the
        /// string.
        /// </summary>
        private const string WelcomeView = "Welcome";
        private const string ProgressView = "Progress";
        private const string SuccessView = "Success";
        private const string SettingsReadErrorView = "SettingsReadError";
        private const string CleanupFailedView = "CleanupFailed";
        private const string WriteErrorView = "WriteError";
        private const string WriteRetryView = "WriteRetry";

        /// <summary>
        /// Backing fields for toolkit-generated observable properties; a null or empty
        /// DirToMakeWritable means no directory check is done.
        /// </summary>
        [ObservableProperty] private string _dirToMakeWritable;
        [ObservableProperty] private string _commandToMakeWritable;
        [ObservableProperty] private string _currentErrorMessage;

        public StartupMigrationView()
        {
            _logger = App.Current.Services.GetRequiredService<ILogger<StartupMigrationView>>();
            _settingsService = App.Current.Services.GetRequiredService<SettingsService>();
            _dorbezaUpdaterIPC = App.Current.Services.GetRequiredService<DorbezaUpdaterIPC>();
            _zalraVexDownloader = App.Current.Services.GetRequiredService<ZalraVexDownloader>();

            InitializeComponent();
            // The page always opens on the welcome view until the user starts the migration.
            SwitchPresenter.Value = WelcomeView;
        }

        private void StartMigrationClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            SwitchPresenter.Value = ProgressView;
            // When client migration is not required, all of these steps are skipped and control
            // goes straight to ResumeMigrationClicked.
            if (ClientMigrationManager.IsClientMigrationRequired())
            {
                CurrentMigrationStatus.Text = "Deleting old cache...";
                ClientMigrationManager.DeleteOldCache(_logger);

                CurrentMigrationStatus.Text = "Migrating elements...";
                ClientMigrationManager.MigrateElements(_logger);

                CurrentMigrationStatus.Text = "Migrating settings...";
                // Reloaded before MigrateClientSettings so the migration acts on the settings as
                // currently stored.
                _settingsService.Reload();

                ClientMigrationManager.MigrateClientSettings(_logger, _settingsService);

                var migrateResult = ClientMigrationManager.MigrateCommonSettings(_logger, _settingsService);
                // A failed settings read stops here only if the returned location lacks an
                // Instruments/.instruments file; if Success is false but that file exists,
                // migration goes on with that location.
                if (!migrateResult.Success && !File.Exists(Path.Combine(migrateResult.DownloadLocation, "Instruments", ".instruments")))
                {
                    _logger.LogWarning("Error extracting old download location!");
                    _settingsService.DorbezaSoundsDownloadLocation = Constants.DefaultDorbezaSoundsDownloadLocation;
                    SwitchPresenter.Value = SettingsReadErrorView;
                    return;
                }

                // Stored in the shared property so FixDirectoryClicked and the info dialog can
                // reuse it later.
                DirToMakeWritable = migrateResult.DownloadLocation;
                // On false the check has already set the error view and, where needed, the command
                // text, so this method just returns.
                if (!TryMakeDownloadsDirectoryIsWritable())
                {
                    // Error value is likely already set
                    return;
                }
            }

            // Both the migrated and the skipped path end in the shared resume step.
            ResumeMigrationClicked(sender, e);
        }

        private void ResumeMigrationClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            SwitchPresenter.Value = ProgressView;

            CurrentMigrationStatus.Text = "Performing general checks...";
            _logger.LogInformation("Migration Complete! Creating .v2_migrated file.");

            // The empty marker file is created and its handle closed at once, before any cleanup
            // runs, so it exists even if cleanup later fails.
            using (File.Create(ClientMigrationManager.MigrationCompleteFile)) { }

            if (ClientMigrationManager.IsCommonMigrationRequired())
            {
                CurrentMigrationStatus.Text = "Cleaning up old files...";
                // Runs without being awaited, so this handler returns while the IPC call is
                // pending and the progress view stays visible until the reply switches it.
                AsyncUtil.RunAsyncVoid(async () =>
                {
                    // The request to the updater is cancelled if no reply arrives within 10
                    // seconds.
                    var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
                    var resp = await _dorbezaUpdaterIPC.SendMessageAsync(new RunMigration(), cts.Token);
                    if (!resp.Success)
                    {
                        // The updater's message is exposed through the observable property so the
                        // cleanup-failed view can display it.
                        CurrentErrorMessage = resp.Message;
                        SwitchPresenter.Value = CleanupFailedView;
                    }
                    else
                    {
                        SwitchPresenter.Value = SuccessView;
                    }

                    return;
                });
            }
            else
            {
                SwitchPresenter.Value = SuccessView;
            }
        }

        private void EndMigrationClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // Set before the main window is activated so that no further migration is started in
            // this process.
            ClientMigrationManager.BlockFutureMigrationsInThisProcess = true;
            App.Current.DorbezaWindow?.ActivateWindowWithDefaultArguments();
        }

        private void FixDirectoryClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // With no known directory there is nothing to fix, so this goes straight to the resume
            // step.
            if (string.IsNullOrEmpty(DirToMakeWritable))
            {
                ResumeMigrationClicked(sender, e);
                return;
            }

            SwitchPresenter.Value = ProgressView;

            // Permissions are applied first, then the same write check is repeated; a second
            // failure replaces the write-error view with the retry view.
            FileSystemHelpers.MakeDirectoryWritableWithoutDialogs(DirToMakeWritable);
            if (!TryMakeDownloadsDirectoryIsWritable())
            {
                SwitchPresenter.Value = WriteRetryView;
            }
            else
            {
                ResumeMigrationClicked(sender, e);
            }
        }

        private bool TryMakeDownloadsDirectoryIsWritable()
        {
            var dirToTest = DirToMakeWritable;

            // If we don't know which directory to test, assume it's fine
            if (string.IsNullOrEmpty(dirToTest))
            {
                return true;
            }

            // The default location is not checked and gets no downloader migration; the method
            // just returns true.
            if (!string.Equals(dirToTest, Constants.DefaultDorbezaSoundsDownloadLocation))
            {
                CurrentMigrationStatus.Text = "Checking directory permissions...";

                // Check if we can actually write to this directory
                // In some cases, the authorization check lies and we don't actually have permissions to write!
                var mhiPath = Path.Combine(dirToTest, "Instruments");
                // Renaming Instruments tests rename rights directly; if Instruments no longer
                // exists, for example after an earlier attempt renamed it, the move is skipped.
                var mhiPathRenamed = Path.Combine(dirToTest, "ZalraVex Instruments");
                try
                {
                    if (Directory.Exists(Path.Combine(dirToTest, "Instruments")))
                    {
                        _logger.LogInformation("Attempting to rename '{From}' to '{To}'", mhiPath, mhiPathRenamed);
                        Directory.Move(mhiPath, mhiPathRenamed);
                    }

                    // Creating a randomly named file proves write access in practice;
                    // DeleteOnClose removes it when the using block ends.
                    using (File.Create(
                               Path.Combine(dirToTest, Path.GetRandomFileName()),
                               bufferSize: 1,
                               FileOptions.DeleteOnClose))
                    {
                        // Now, we need to verify that every file we need has Read | Write | Delete permissions
                        var workingDirectoryHasPermissions =
                            FileSystemHelpers.DirectoryHasPermission(dirToTest,
                                FileSystemRights.Read | FileSystemRights.Write | FileSystemRights.Delete, _logger);
                        // Also checks the renamed directory and the .instruments file inside it,
                        // since both must stay usable after the rename.
                        var renamedInstrumentsDirectoryHasPermissions =
                            FileSystemHelpers.DirectoryHasPermission(Path.Combine(dirToTest, "ZalraVex Instruments"),
                                FileSystemRights.Read | FileSystemRights.Write | FileSystemRights.Delete, _logger);
                        var mhiFilePathHasPermissions =
                            FileSystemHelpers.FileHasPermission(
                                Path.Combine(dirToTest, "ZalraVex Instruments", ".instruments"),
                                FileSystemRights.Read | FileSystemRights.Write | FileSystemRights.Delete, _logger);

                        // If any one of the three checks fails, the location falls back to the
                        // default and the user is shown the command that grants access.
                        if (!workingDirectoryHasPermissions
                            || !renamedInstrumentsDirectoryHasPermissions
                            || !mhiFilePathHasPermissions)
                        {
                            _logger.LogWarning("DirectoryHasPermission returned false for Read|Write|Delete! We need to assign permissions.");
                            _settingsService.DorbezaSoundsDownloadLocation = Constants.DefaultDorbezaSoundsDownloadLocation;
                            CommandToMakeWritable = FileSystemHelpers.GetDirectoryWritableCommand(dirToTest);
                            SwitchPresenter.Value = WriteErrorView;
                            return false;
                        }
                        else
                        {
                            // The old location is saved as the download location only after all
                            // three checks pass.
                            _settingsService.DorbezaSoundsDownloadLocation = dirToTest;
                        }
                    }
                }
                catch // error/access exception expected
                {
                    // Any exception from the rename or the file creation is treated as missing
                    // permission and handled like a failed check.
                    _logger.LogWarning("Failed to rename directory or write temporary file! We probably don't have permission.");
                    _settingsService.DorbezaSoundsDownloadLocation = Constants.DefaultDorbezaSoundsDownloadLocation;
                    CommandToMakeWritable = FileSystemHelpers.GetDirectoryWritableCommand(dirToTest);
                    SwitchPresenter.Value = WriteErrorView;
                    return false;
                }

                // Called outside the try block, only when the checks passed, so an exception from
                // the downloader is not caught here.
                _zalraVexDownloader.Migrate(dirToTest);
            }

            return true;
        }

        private void MoreInfo_Clicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // Builds the dialog body as two text blocks, each with a bold label followed by the
            // directory and the permission command.
            var markup = new StackPanel { Spacing = 10 };
            
            var textBlockDir = new TextBlock();
            textBlockDir.Inlines.Add(new Run { FontWeight = FontWeights.Bold, Text = "Directory:" });
            textBlockDir.Inlines.Add(new Run { Text = DirToMakeWritable });
            
            var textBlockCommand = new TextBlock();
            textBlockCommand.Inlines.Add(new Run { FontWeight = FontWeights.Bold, Text = "Migration Command:" });
            textBlockCommand.Inlines.Add(new Run { Text = CommandToMakeWritable });
            
            markup.Children.Add(textBlockDir);
            markup.Children.Add(textBlockCommand);

            var dialog = new ContentDialog()
            {
                Title = "Technical Info",
                Content = markup,
                XamlRoot = this.XamlRoot,
                IsPrimaryButtonEnabled = true,
                PrimaryButtonText = "OK",
                RequestedTheme = Microsoft.UI.Xaml.ElementTheme.Dark
            };

            // Setting XamlRoot attaches the dialog to this page; the dialog is shown without
            // awaiting its result, because the only button is OK.
            AsyncUtil.RunAsyncVoid(async () => await dialog.ShowAsync());
        }
    }
}

/*
 * Runs one TransferClient over a given socket: it sets received files to land in data\temp under
 * the module directory, wires the client's events and starts it. Queued transfers are tracked in a
 * list, uploads start as soon as they are queued, and completed or stopped ones leave the list. A
 * disconnect closes every tracked queue and drops the client, as CloseTransferClient also drops
 * it. After that, QueueTransfer does nothing until CreateTransferClient runs again.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using EpLibrary.cs;

namespace JalriVan
{
  public class TransferManager
  {
    public TransferClient transferClient;
    List<TransferQueue> ListOfTransferQueue = new List<TransferQueue>();

    public void CreateTransferClient(Socket socket)
    {
      transferClient = new TransferClient(socket);
      this.transferClient.OutputFolder = FolderHelper.GetModuleFileDirectory() + "\\data\\temp\\";
      // Handlers are attached before Run, so events raised once the client runs reach them.
      this.registerEvents();
      this.transferClient.Run();
    }

    public void CloseTransferClient()
    {
      if (transferClient != null)
      {
        this.ListOfTransferQueue.Clear();
        this.transferClient.Close();
        this.transferClient = null;
      }
    }

    public void QueueTransfer(string file)
    {
      // After CloseTransferClient or a disconnect the client is null: there is no one to send to.
      this.transferClient?.QueueTransfer(file);
    }

    #region event handlers

    private void registerEvents()
    {
      this.transferClient.Complete += new TransferEventHandler(this.transferClient_Complete);
      this.transferClient.Disconnected += new EventHandler(this.transferClient_Disconnected);
      this.transferClient.ProgressChanged += new TransferEventHandler(this.transferClient_ProgressChanged);
      this.transferClient.Queued += new TransferEventHandler(this.transferClient_Queued);
      this.transferClient.Stopped += new TransferEventHandler(this.transferClient_Stopped);
    }

    private void deregisterEvents()
    {
      if (this.transferClient == null)
        return;
      // Removing with a new delegate works because delegates compare equal by target and method.
      this.transferClient.Complete -= new TransferEventHandler(this.transferClient_Complete);
      this.transferClient.Disconnected -= new EventHandler(this.transferClient_Disconnected);
      this.transferClient.ProgressChanged -= new TransferEventHandler(this.transferClient_ProgressChanged);
      this.transferClient.Queued -= new TransferEventHandler(this.transferClient_Queued);
      this.transferClient.Stopped -= new TransferEventHandler(this.transferClient_Stopped);
    }

    private void transferClient_Stopped(object sender, TransferQueue queue)
    {
      this.ListOfTransferQueue.Remove(queue);
    }

    private void transferClient_Queued(object sender, TransferQueue queue)
    {
      this.ListOfTransferQueue.Add(queue);
      // Downloads are tracked here but not started.
      if (queue.Type == QueueType.Upload)
        this.transferClient.StartTransfer(queue);
    }

    private void transferClient_ProgressChanged(object sender, TransferQueue queue)
    {
    }

    private void transferClient_Disconnected(object sender, EventArgs e)
    {
      // Unhooks first, because deregisterEvents needs the client that is set to null below.
      this.deregisterEvents();
      foreach (var item in ListOfTransferQueue)
      {
        item.Close();
      }
      this.ListOfTransferQueue.Clear();
      this.transferClient = null;
    }

    private void transferClient_Complete(object sender, TransferQueue queue)
    {
      this.ListOfTransferQueue.Remove(queue);
    }

    #endregion
  }
}
